using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;

using Newtonsoft.Json;
using System.Net.Http;


namespace Aegis_v2
{
    public partial class Aegis : Form
    {
        //URL Link
        public string urllink = "";

        //Config file name
        public string cfile = "config.json";

        //Editor Text Temp Storage
        public string editorstr = "";

        public Aegis()
        {
            InitializeComponent();
            //turn off settings tab
            SETTINGS.Visible = false;

            //turn on executor tab
            EXECUTOR.Visible = true;


            //Set API URL from config
            if (File.Exists(cfile))
            {
                string configJson = File.ReadAllText(cfile);
                // Invalid JSON in the file throws here, inside the form constructor.
                dynamic jsonObject = JsonConvert.DeserializeObject(configJson);

                //Set api url
                this.urllink = (string)jsonObject.api;

                //Show api url in settings
                this.option_url_link.Text = (string)jsonObject.api;

                //load editorstr from json config
                if ((string)jsonObject.editor != "")
                {
                    this.editorbox.Text = (string)jsonObject.editor;
                    this.editorstr = (string)jsonObject.editor;
                }

                //Load toggle from config for topmost option    
                if (jsonObject.topmost == false)
                {
                    this.option_topmost_trigger.Checked = false;
                    TopMost = false;
                }

            }
            else
            {
                // The handle is released so that WriteAllText can open the same file.
                FileStream fs = File.Create(cfile);
                fs.Dispose();

                // These defaults match the designer state, with topmost on.
                var contents = new { api = "", editor = "", topmost = true };
                string json = JsonConvert.SerializeObject(contents);

                File.WriteAllText(cfile, json);

            }


        }

        #region Editor section
        private void execute_MouseEnter(object sender, EventArgs e)
        {
            execute.ForeColor = Color.FromArgb(255,34,34);
        }

        private void execute_MouseLeave(object sender, EventArgs e)
        {
            execute.ForeColor = Color.White;
        }

        private void clear_MouseEnter(object sender, EventArgs e)
        {
            clear.ForeColor = Color.FromArgb(255,34,34);
        }

        private void clear_MouseLeave(object sender, EventArgs e)
        {
            clear.ForeColor = Color.White;
        }
        private void clear_Click(object sender, EventArgs e)
        {
            editorbox.Text = "";
        }
        private void option_topmost_trigger_CheckedChanged(object sender, EventArgs e)
        {
            TopMost = option_topmost_trigger.Checked;
        }

        #endregion

        #region Tabs
        #region Left Tabs




        private void tabexecutor_Click(object sender, EventArgs e)
        {
            EXECUTOR.Visible = true;
            SETTINGS.Visible = false;
        }

        private void tabsettings_Click(object sender, EventArgs e)
        {
            EXECUTOR.Visible = false;
            SETTINGS.Visible = true;

        }
        #endregion



        #endregion
        private async void execute_Click(object sender, EventArgs e)
        {
            string apiUrl = this.urllink + "setcode";

            // Create the request data object
            var data = new
            {
                message = editorbox.Text
            };

            // Convert the data object to JSON
            string requestBody = JsonConvert.SerializeObject(data);

            using (var client = new HttpClient())
            {
                try
                {
                    client.DefaultRequestHeaders.Accept.Add(new System.Net.Http.Headers.MediaTypeWithQualityHeaderValue("application/json"));

                    // Create the request content
                    var content = new StringContent(requestBody, Encoding.UTF8, "application/json");

                    // Send the POST request to the API endpoint
                    var response = await client.PostAsync(apiUrl, content);

                    // Check the response status
                    if (response.IsSuccessStatusCode)
                    {
                        Console.WriteLine("Code successfully sent.");
                    }
                    else
                    {
                        Console.WriteLine($"Failed to send code. Status code: {response.StatusCode}");
                        MessageBox.Show($"Failed to send code. Status code: {response.StatusCode}");
                    }
                }
                catch (Exception ex)
                {
                    // Any failure, including an empty or malformed endpoint, lands here and is
                    // written to the console and shown in a message box.
                    Console.WriteLine("An error occurred: " + ex.Message);
                    MessageBox.Show("An error occurred: " + ex.Message);
                }
            }
        }





        private void option_url_link_TextChanged(object sender, EventArgs e)
        {
            urllink = option_url_link.Text;
        }

        private void Ageis_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Opacity is not saved, so it starts at the designer's 100% each run.
            var contents = new { api = urllink, editor = editorbox.Text, topmost = option_topmost_trigger.Checked };
            string json = JsonConvert.SerializeObject(contents);

            File.WriteAllText(cfile, json);
        }




        //FORM opacity
        static double ConvertToOpacity(string percentString)
        {
            // The percent sign is optional: "80%" and "80" both give 0.8. Parsing follows the
            // current culture.
            string percentWithoutSign = percentString.Replace("%", "");

            if (double.TryParse(percentWithoutSign, out double decimalValue))
            {
                return decimalValue / 100.0;
            }
            else
            {
                throw new ArgumentException("Invalid percent string");
            }
        }
        private void options_opacity_value_TextChanged(object sender, EventArgs e)
        {
            // This runs on every keystroke. Text that doesn't parse, such as an empty box while
            // retyping, leaves Opacity as it was until the text parses.
            try
            {
                Opacity = ConvertToOpacity(options_opacity_value.Text);
            }
            catch (ArgumentException)
            {
            }

        }








    }
}
