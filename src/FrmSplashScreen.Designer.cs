namespace ElvoBex
{
    partial class FrmSplashScreen
    {
        private System.ComponentModel.IContainer components = null;
        private Telerik.WinControls.UI.RadLabel radLabelTitle;
        private Telerik.WinControls.UI.RadLabel radLabelLoading;
        private Telerik.WinControls.Themes.FluentTheme fluentTheme1;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.radLabelTitle = new Telerik.WinControls.UI.RadLabel();
            this.radLabelLoading = new Telerik.WinControls.UI.RadLabel();
            this.fluentTheme1 = new Telerik.WinControls.Themes.FluentTheme();
            ((System.ComponentModel.ISupportInitialize)(this.radLabelTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabelLoading)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // radLabelTitle
            // 
            this.radLabelTitle.Font = new System.Drawing.Font("Segoe UI", 24F);
            this.radLabelTitle.Location = new System.Drawing.Point(24, 40);
            this.radLabelTitle.Name = "radLabelTitle";
            this.radLabelTitle.Text = "ElvoBex";
            this.radLabelTitle.ThemeName = "Fluent";
            // 
            // radLabelLoading
            // 
            this.radLabelLoading.Location = new System.Drawing.Point(28, 110);
            this.radLabelLoading.Name = "radLabelLoading";
            this.radLabelLoading.Text = "Loading weight tags...";
            this.radLabelLoading.ThemeName = "Fluent";
            // 
            // FrmSplashScreen
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(360, 170);
            this.Controls.Add(this.radLabelLoading);
            this.Controls.Add(this.radLabelTitle);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrmSplashScreen";
            this.RootElement.ApplyShapeToControl = true;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ElvoBex";
            this.ThemeName = "Fluent";
            ((System.ComponentModel.ISupportInitialize)(this.radLabelTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabelLoading)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
