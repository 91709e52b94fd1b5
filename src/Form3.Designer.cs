namespace EvsaRo
{
    partial class Form3
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.docText = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // docText
            // 
            this.docText.Dock = System.Windows.Forms.DockStyle.Fill;
            this.docText.Location = new System.Drawing.Point(0, 0);
            this.docText.Multiline = true;
            this.docText.Name = "docText";
            this.docText.ReadOnly = true;
            this.docText.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.docText.Size = new System.Drawing.Size(480, 420);
            this.docText.TabIndex = 0;
            this.docText.Text = "EvsaRo camera settings\r\n\r\n" +
                "Camera: the list holds the EvsaRo cameras attached; cameras of the same name are numbered (\"#2\"). " +
                "Cameras plugged in or out while the program runs join or leave the list.\r\n\r\n" +
                "Adjustments tab: brightness, contrast, hue, saturation, sharpness, gamma, white balance, backlight " +
                "compensation and power line frequency (50 or 60 Hz).\r\n" +
                "Advanced tab: exposure, gain, focus, zoom, pan, tilt and roll.\r\n" +
                "A control the camera lacks is disabled. Move a slider, or type a value in the box beside it and " +
                "press Enter: the value is kept within the range and rounded down to the camera's step.\r\n" +
                "Auto: a ticked box lets the camera set that property itself; untick it to set it by hand.\r\n" +
                "Defaults: puts that tab's settings back to the camera's defaults.\r\n\r\n" +
                "Presets: type a name without spaces or dots and press Save to keep the current settings. " +
                "Pick a preset and press Load to apply it to the camera it was saved for, or Del to delete it. " +
                "Options > Clear all presets deletes them all.\r\n\r\n" +
                "Preview: opens a window with the camera's live picture; press it again, or close the window, to stop.\r\n\r\n" +
                "Support tab: links to the warranty registration, FAQ, customer support, newsletter, manuals and beta testing pages.";
            // 
            // Form3
            // 
            this.ClientSize = new System.Drawing.Size(480, 420);
            this.Controls.Add(this.docText);
            this.Name = "Form3";
            this.Text = "EvsaRo Software Documentation";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form3_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.TextBox docText;
    }
}
