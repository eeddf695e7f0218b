using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;

using Newtonsoft.Json.Linq;
using Xunit;

// The form reads and writes config.json in the current directory, which all tests share.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Aegis_v2.Tests
{
    public class AegisTests : IDisposable
    {
        /// <summary>
        /// Kept so Dispose can put the working directory and console back for the next test.
        /// </summary>
        private readonly string startDirectory = Environment.CurrentDirectory;
        private readonly string testDirectory = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        private readonly TextWriter startConsole = Console.Out;
        private readonly StringWriter console = new StringWriter();

        public AegisTests()
        {
            Directory.CreateDirectory(testDirectory);
            // The form finds config.json through the current directory, so each test starts with
            // no file.
            Environment.CurrentDirectory = testDirectory;
            Console.SetOut(console);
        }

        public void Dispose()
        {
            Console.SetOut(startConsole);
            Environment.CurrentDirectory = startDirectory;
            // Recursive delete also removes the config.json that the form wrote.
            Directory.Delete(testDirectory, true);
        }

        private static Aegis Start()
        {
            var aegis = new Aegis();
            aegis.Show();
            return aegis;
        }

        private static T Find<T>(Form form, string name) where T : Control
        {
            // Searches nested controls too; indexing throws if no control has that name.
            return (T)form.Controls.Find(name, true)[0];
        }

        // Pumps the form's messages until the condition holds or a timeout passes.
        private static void PumpUntil(Func<bool> condition)
        {
            var stopwatch = Stopwatch.StartNew();
            // The 20-second cap ends the loop when the condition never holds, and the test then
            // fails on its assertion.
            while (!condition() && stopwatch.Elapsed < TimeSpan.FromSeconds(20))
            {
                Application.DoEvents();
                // Sleeping between pumps keeps the wait from spinning at full speed.
                Thread.Sleep(10);
            }
        }

        [Fact]
        public void FirstStartWritesDefaultConfig()
        {
            using (Start())
            {
                var config = JObject.Parse(File.ReadAllText("config.json"));
                // With no file, the defaults are an empty api and editor and topmost on.
                Assert.Equal("", (string)config["api"]);
                Assert.Equal("", (string)config["editor"]);
                Assert.True((bool)config["topmost"]);
            }
        }

        [Fact]
        public void LaterStartLoadsConfig()
        {
            File.WriteAllText("config.json", "{\"api\":\"http://localhost:8080/\",\"editor\":\"print(1)\",\"topmost\":false}");
            using (var aegis = Start())
            {
                Assert.Equal("http://localhost:8080/", Find<TextBox>(aegis, "option_url_link").Text);
                Assert.Equal("print(1)", Find<RichTextBox>(aegis, "editorbox").Text);
                Assert.False(Find<CheckBox>(aegis, "option_topmost_trigger").Checked);
                Assert.False(aegis.TopMost);
            }
        }

        [Fact]
        public void CloseSavesConfig()
        {
            var aegis = Start();
            Find<TextBox>(aegis, "option_url_link").Text = "http://localhost:8080/";
            Find<RichTextBox>(aegis, "editorbox").Text = "print(2)";
            Find<CheckBox>(aegis, "option_topmost_trigger").Checked = false;
            // Closing the form is what writes config.json, so the file is only read afterwards.
            aegis.Close();

            var config = JObject.Parse(File.ReadAllText("config.json"));
            Assert.Equal("http://localhost:8080/", (string)config["api"]);
            Assert.Equal("print(2)", (string)config["editor"]);
            Assert.False((bool)config["topmost"]);
        }

        [Fact]
        public void ClearEmptiesEditor()
        {
            using (var aegis = Start())
            {
                var editor = Find<RichTextBox>(aegis, "editorbox");
                editor.Text = "print(3)";
                Find<Button>(aegis, "clear").PerformClick();
                Assert.Equal("", editor.Text);
            }
        }

        [Fact]
        public void TabButtonsSwitchPanels()
        {
            using (var aegis = Start())
            {
                var executor = Find<Panel>(aegis, "EXECUTOR");
                var settings = Find<Panel>(aegis, "SETTINGS");

                Find<Button>(aegis, "tabsettings").PerformClick();
                Assert.True(settings.Visible);
                Assert.False(executor.Visible);

                Find<Button>(aegis, "tabexecutor").PerformClick();
                Assert.True(executor.Visible);
                Assert.False(settings.Visible);
            }
        }

        [Fact]
        public void OpacityFollowsPercentTextAndKeepsValueWhenTextDoesNotParse()
        {
            using (var aegis = Start())
            {
                var opacity = Find<TextBox>(aegis, "options_opacity_value");
                opacity.Text = "80%";
                Assert.Equal(0.8, aegis.Opacity, 2);
                // Text that does not parse leaves the last opacity, so 0.8 stays.
                opacity.Text = "";
                Assert.Equal(0.8, aegis.Opacity, 2);
                // A bare number is taken as a percent too, so "40" gives 0.4.
                opacity.Text = "40";
                Assert.Equal(0.4, aegis.Opacity, 2);
            }
        }

        [Fact]
        public void TopmostBoxSetsTopMost()
        {
            using (var aegis = Start())
            {
                var topmost = Find<CheckBox>(aegis, "option_topmost_trigger");
                topmost.Checked = false;
                Assert.False(aegis.TopMost);
                topmost.Checked = true;
                Assert.True(aegis.TopMost);
            }
        }

        // Clicks execute against a listener on a free loopback port that answers with the given status.
        private string Execute(HttpStatusCode status, out string path, out string message)
        {
            // Port 0 makes the system pick a free port; the probe stops so HttpListener can bind
            // that port.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();

            var listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            try
            {
                using (var aegis = Start())
                {
                    Find<TextBox>(aegis, "option_url_link").Text = "http://127.0.0.1:" + port + "/";
                    Find<RichTextBox>(aegis, "editorbox").Text = "print(\"sent\")";
                    // Waiting begins before the click so that the click's request is the one
                    // received.
                    var request = listener.GetContextAsync();
                    Find<Button>(aegis, "execute").PerformClick();
                    // Blocking on the task here would stall the form's messages, so they are
                    // pumped while waiting.
                    PumpUntil(() => request.IsCompleted);

                    var context = request.Result;
                    path = context.Request.Url.AbsolutePath;
                    using (var reader = new StreamReader(context.Request.InputStream))
                    {
                        message = (string)JObject.Parse(reader.ReadToEnd())["message"];
                    }
                    // This status decides which line the form writes to the console.
                    context.Response.StatusCode = (int)status;
                    context.Response.Close();

                    // The form's result line lands in the StringWriter set up in the constructor.
                    PumpUntil(() => console.ToString().Length > 0);
                    // Trim drops the newline that ends the written line.
                    return console.ToString().Trim();
                }
            }
            finally
            {
                // The listener is closed even when the form or an assertion throws.
                listener.Close();
            }
        }

        [Fact]
        public void ExecutePostsEditorTextToSetcode()
        {
            string line = Execute(HttpStatusCode.OK, out string path, out string message);
            Assert.Equal("/setcode", path);
            Assert.Equal("print(\"sent\")", message);
            Assert.Equal("Code successfully sent.", line);
        }

        [Fact]
        public void ExecuteReportsFailures()
        {
            // Closes the message box that each failure shows, so that the test goes on.
            using (var timer = new System.Windows.Forms.Timer { Interval = 50, Enabled = true })
            {
                timer.Tick += (sender, e) =>
                {
                    foreach (Form form in Application.OpenForms)
                    {
                        if (!(form is Aegis))
                        {
                            // Break right after one close, since closing changes OpenForms while
                            // it is being walked.
                            form.Close();
                            break;
                        }
                    }
                };

                Assert.Equal("Failed to send code. Status code: NotFound", Execute(HttpStatusCode.NotFound, out _, out _));

                // Cleared so the next wait sees only the line from the second attempt.
                console.GetStringBuilder().Clear();
                using (var aegis = Start())
                {
                    // An empty URL makes the send fail before any status arrives, which gives the
                    // general error line.
                    Find<TextBox>(aegis, "option_url_link").Text = "";
                    Find<Button>(aegis, "execute").PerformClick();
                    PumpUntil(() => console.ToString().Length > 0);
                    Assert.StartsWith("An error occurred:", console.ToString());
                }
            }
        }
    }
}
