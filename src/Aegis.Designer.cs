using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Aegis_v2
{
    public partial class Aegis
    {

        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        ///  Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Aegis));
            EXECUTOR = new Panel();
            clear = new Button();
            execute = new Button();
            EDITOR = new Panel();
            editorbox = new RichTextBox();
            TABS = new FlowLayoutPanel();
            tabexecutor = new Button();
            tabsettings = new Button();
            SETTINGS = new Panel();
            OPTIONS = new FlowLayoutPanel();
            options_url = new Panel();
            option_url_link = new TextBox();
            option_url_name = new Label();
            options_opacity = new Panel();
            options_opacity_value = new TextBox();
            options_opacity_name = new Label();
            options_topmost = new Panel();
            option_topmost_trigger = new CheckBox();
            option_topmost_name = new Label();
            EXECUTOR.SuspendLayout();
            EDITOR.SuspendLayout();
            TABS.SuspendLayout();
            SETTINGS.SuspendLayout();
            OPTIONS.SuspendLayout();
            options_url.SuspendLayout();
            options_opacity.SuspendLayout();
            options_topmost.SuspendLayout();
            SuspendLayout();
            // 
            // EXECUTOR
            // 
            EXECUTOR.Controls.Add(clear);
            EXECUTOR.Controls.Add(execute);
            EXECUTOR.Controls.Add(EDITOR);
            EXECUTOR.Location = new Point(52, 0);
            EXECUTOR.Name = "EXECUTOR";
            EXECUTOR.Size = new Size(459, 259);
            EXECUTOR.TabIndex = 0;
            // 
            // clear
            // 
            clear.BackColor = Color.FromArgb(15, 15, 15);
            clear.FlatAppearance.BorderColor = Color.FromArgb(255, 34, 34);
            clear.FlatAppearance.BorderSize = 0;
            clear.FlatStyle = FlatStyle.Flat;
            clear.ForeColor = Color.White;
            clear.Location = new Point(82, 219);
            clear.Name = "clear";
            clear.Size = new Size(60, 31);
            clear.TabIndex = 2;
            clear.Text = "clear";
            clear.UseVisualStyleBackColor = false;
            clear.Click += clear_Click;
            clear.MouseEnter += clear_MouseEnter;
            clear.MouseLeave += clear_MouseLeave;
            // 
            // execute
            // 
            execute.BackColor = Color.FromArgb(15, 15, 15);
            execute.FlatAppearance.BorderColor = Color.FromArgb(255, 34, 34);
            execute.FlatAppearance.BorderSize = 0;
            execute.FlatStyle = FlatStyle.Flat;
            execute.ForeColor = Color.White;
            execute.Location = new Point(3, 219);
            execute.Name = "execute";
            execute.Size = new Size(73, 31);
            execute.TabIndex = 1;
            execute.Text = "execute";
            execute.UseVisualStyleBackColor = false;
            execute.Click += execute_Click;
            execute.MouseEnter += execute_MouseEnter;
            execute.MouseLeave += execute_MouseLeave;
            // 
            // EDITOR
            // 
            EDITOR.BackColor = Color.FromArgb(15, 15, 15);
            EDITOR.Controls.Add(editorbox);
            EDITOR.Location = new Point(3, 3);
            EDITOR.Name = "EDITOR";
            EDITOR.Size = new Size(453, 208);
            EDITOR.TabIndex = 0;
            // 
            // editorbox
            // 
            editorbox.BackColor = Color.FromArgb(15, 15, 15);
            editorbox.BorderStyle = BorderStyle.None;
            editorbox.ForeColor = Color.White;
            editorbox.Location = new Point(6, 6);
            editorbox.Name = "editorbox";
            editorbox.Size = new Size(443, 199);
            editorbox.TabIndex = 0;
            editorbox.Text = resources.GetString("editorbox.Text");
            editorbox.WordWrap = false;
            // 
            // TABS
            // 
            TABS.Controls.Add(tabexecutor);
            TABS.Controls.Add(tabsettings);
            TABS.Dock = DockStyle.Left;
            TABS.FlowDirection = FlowDirection.TopDown;
            TABS.Location = new Point(0, 0);
            TABS.Name = "TABS";
            TABS.Size = new Size(49, 259);
            TABS.TabIndex = 1;
            // 
            // tabexecutor
            // 
            tabexecutor.BackColor = Color.FromArgb(15, 15, 15);
            tabexecutor.BackgroundImage = (Image)resources.GetObject("tabexecutor.BackgroundImage");
            tabexecutor.BackgroundImageLayout = ImageLayout.Zoom;
            tabexecutor.FlatAppearance.BorderColor = Color.FromArgb(255, 34, 34);
            tabexecutor.FlatAppearance.BorderSize = 0;
            tabexecutor.FlatStyle = FlatStyle.Flat;
            tabexecutor.ForeColor = Color.White;
            tabexecutor.Location = new Point(9, 9);
            tabexecutor.Margin = new Padding(9, 9, 3, 3);
            tabexecutor.Name = "tabexecutor";
            tabexecutor.Size = new Size(39, 39);
            tabexecutor.TabIndex = 0;
            tabexecutor.UseVisualStyleBackColor = false;
            tabexecutor.Click += tabexecutor_Click;
            // 
            // tabsettings
            // 
            tabsettings.BackColor = Color.FromArgb(15, 15, 15);
            tabsettings.BackgroundImage = (Image)resources.GetObject("tabsettings.BackgroundImage");
            tabsettings.BackgroundImageLayout = ImageLayout.Zoom;
            tabsettings.FlatAppearance.BorderColor = Color.FromArgb(255, 34, 34);
            tabsettings.FlatAppearance.BorderSize = 0;
            tabsettings.FlatStyle = FlatStyle.Flat;
            tabsettings.ForeColor = Color.White;
            tabsettings.Location = new Point(9, 60);
            tabsettings.Margin = new Padding(9, 9, 3, 3);
            tabsettings.Name = "tabsettings";
            tabsettings.Size = new Size(39, 39);
            tabsettings.TabIndex = 1;
            tabsettings.UseVisualStyleBackColor = false;
            tabsettings.Click += tabsettings_Click;
            // 
            // SETTINGS
            // 
            SETTINGS.Controls.Add(OPTIONS);
            SETTINGS.Dock = DockStyle.Right;
            SETTINGS.Location = new Point(52, 0);
            SETTINGS.Name = "SETTINGS";
            SETTINGS.Size = new Size(459, 259);
            SETTINGS.TabIndex = 2;
            SETTINGS.Visible = false;
            // 
            // OPTIONS
            // 
            OPTIONS.Controls.Add(options_url);
            OPTIONS.Controls.Add(options_opacity);
            OPTIONS.Controls.Add(options_topmost);
            OPTIONS.Dock = DockStyle.Fill;
            OPTIONS.FlowDirection = FlowDirection.TopDown;
            OPTIONS.Location = new Point(0, 0);
            OPTIONS.Name = "OPTIONS";
            OPTIONS.Size = new Size(459, 259);
            OPTIONS.TabIndex = 0;
            // 
            // options_url
            // 
            options_url.BackColor = Color.FromArgb(15, 15, 15);
            options_url.Controls.Add(option_url_link);
            options_url.Controls.Add(option_url_name);
            options_url.Location = new Point(6, 9);
            options_url.Margin = new Padding(6, 9, 3, 3);
            options_url.Name = "options_url";
            options_url.Size = new Size(446, 45);
            options_url.TabIndex = 0;
            // 
            // option_url_link
            // 
            option_url_link.BackColor = Color.FromArgb(15, 15, 15);
            option_url_link.BorderStyle = BorderStyle.None;
            option_url_link.ForeColor = Color.White;
            option_url_link.Location = new Point(85, 15);
            option_url_link.Name = "option_url_link";
            option_url_link.Size = new Size(348, 16);
            option_url_link.TabIndex = 1;
            option_url_link.TextChanged += option_url_link_TextChanged;
            // 
            // option_url_name
            // 
            option_url_name.AutoSize = true;
            option_url_name.Font = new Font("Segoe UI", 11.25F, FontStyle.Bold, GraphicsUnit.Point);
            option_url_name.ForeColor = Color.White;
            option_url_name.Location = new Point(10, 12);
            option_url_name.Name = "option_url_name";
            option_url_name.Size = new Size(71, 20);
            option_url_name.TabIndex = 0;
            option_url_name.Text = "API URL:";
            // 
            // options_opacity
            // 
            options_opacity.BackColor = Color.FromArgb(15, 15, 15);
            options_opacity.Controls.Add(options_opacity_value);
            options_opacity.Controls.Add(options_opacity_name);
            options_opacity.Location = new Point(6, 66);
            options_opacity.Margin = new Padding(6, 9, 3, 3);
            options_opacity.Name = "options_opacity";
            options_opacity.Size = new Size(446, 45);
            options_opacity.TabIndex = 2;
            // 
            // options_opacity_value
            // 
            options_opacity_value.BackColor = Color.FromArgb(15, 15, 15);
            options_opacity_value.BorderStyle = BorderStyle.None;
            options_opacity_value.ForeColor = Color.White;
            options_opacity_value.Location = new Point(85, 15);
            options_opacity_value.Name = "options_opacity_value";
            options_opacity_value.Size = new Size(349, 16);
            options_opacity_value.TabIndex = 1;
            options_opacity_value.Text = "100%";
            options_opacity_value.TextChanged += options_opacity_value_TextChanged;
            // 
            // options_opacity_name
            // 
            options_opacity_name.AutoSize = true;
            options_opacity_name.Font = new Font("Segoe UI", 11.25F, FontStyle.Bold, GraphicsUnit.Point);
            options_opacity_name.ForeColor = Color.White;
            options_opacity_name.Location = new Point(10, 12);
            options_opacity_name.Name = "options_opacity_name";
            options_opacity_name.Size = new Size(75, 20);
            options_opacity_name.TabIndex = 0;
            options_opacity_name.Text = "OPACITY:";
            // 
            // options_topmost
            // 
            options_topmost.BackColor = Color.FromArgb(15, 15, 15);
            options_topmost.Controls.Add(option_topmost_trigger);
            options_topmost.Controls.Add(option_topmost_name);
            options_topmost.Location = new Point(6, 123);
            options_topmost.Margin = new Padding(6, 9, 3, 3);
            options_topmost.Name = "options_topmost";
            options_topmost.Size = new Size(446, 45);
            options_topmost.TabIndex = 1;
            // 
            // option_topmost_trigger
            // 
            option_topmost_trigger.Checked = true;
            option_topmost_trigger.CheckState = CheckState.Checked;
            option_topmost_trigger.Dock = DockStyle.Right;
            option_topmost_trigger.FlatAppearance.BorderSize = 0;
            option_topmost_trigger.ForeColor = Color.FromArgb(15, 15, 15);
            option_topmost_trigger.Location = new Point(103, 0);
            option_topmost_trigger.Name = "option_topmost_trigger";
            option_topmost_trigger.Size = new Size(343, 45);
            option_topmost_trigger.TabIndex = 1;
            option_topmost_trigger.Text = "topmost";
            option_topmost_trigger.UseVisualStyleBackColor = true;
            option_topmost_trigger.CheckedChanged += option_topmost_trigger_CheckedChanged;
            // 
            // option_topmost_name
            // 
            option_topmost_name.AutoSize = true;
            option_topmost_name.Font = new Font("Segoe UI", 11.25F, FontStyle.Bold, GraphicsUnit.Point);
            option_topmost_name.ForeColor = Color.White;
            option_topmost_name.Location = new Point(10, 12);
            option_topmost_name.Name = "option_topmost_name";
            option_topmost_name.Size = new Size(87, 20);
            option_topmost_name.TabIndex = 0;
            option_topmost_name.Text = "TOP MOST:";
            // 
            // Aegis
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.FromArgb(10, 10, 10);
            ClientSize = new Size(511, 259);
            Controls.Add(SETTINGS);
            Controls.Add(TABS);
            Controls.Add(EXECUTOR);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            Icon = (Icon)resources.GetObject("$this.Icon");
            MaximizeBox = false;
            Name = "Aegis";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Aegis";
            TopMost = true;
            FormClosing += Ageis_FormClosing;
            EXECUTOR.ResumeLayout(false);
            EDITOR.ResumeLayout(false);
            TABS.ResumeLayout(false);
            SETTINGS.ResumeLayout(false);
            OPTIONS.ResumeLayout(false);
            options_url.ResumeLayout(false);
            options_url.PerformLayout();
            options_opacity.ResumeLayout(false);
            options_opacity.PerformLayout();
            options_topmost.ResumeLayout(false);
            options_topmost.PerformLayout();
            ResumeLayout(false);
        }




        #endregion

        private Panel EXECUTOR;
        private Panel EDITOR;
        private FlowLayoutPanel TABS;
        private Button tabexecutor;
        private Button tabsettings;
        private Button execute;
        private Button clear;
        private RichTextBox editorbox;
        private Panel SETTINGS;
        private FlowLayoutPanel OPTIONS;
        private Panel options_url;
        private Label option_url_name;
        private TextBox option_url_link;
        private Panel options_topmost;
        private CheckBox option_topmost_trigger;
        private Label option_topmost_name;
        private Panel options_opacity;
        private TextBox options_opacity_value;
        private Label options_opacity_name;
    }

}
