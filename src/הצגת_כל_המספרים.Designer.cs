namespace מחשבון_סוד
{
    partial class הצגת_כל_המספרים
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
            this.lstמספרים = new System.Windows.Forms.ListView();
            this.columnמספר = new System.Windows.Forms.ColumnHeader();
            this.columnסוג = new System.Windows.Forms.ColumnHeader();
            this.columnטקסט = new System.Windows.Forms.ColumnHeader();
            this.SuspendLayout();
            // 
            // lstמספרים
            // 
            this.lstמספרים.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnמספר,
            this.columnסוג,
            this.columnטקסט});
            this.lstמספרים.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstמספרים.FullRowSelect = true;
            this.lstמספרים.Name = "lstמספרים";
            this.lstמספרים.RightToLeftLayout = true;
            this.lstמספרים.TabIndex = 0;
            this.lstמספרים.UseCompatibleStateImageBehavior = false;
            this.lstמספרים.View = System.Windows.Forms.View.Details;
            this.lstמספרים.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.מיון_עמודה);
            // 
            // columnמספר
            // 
            this.columnמספר.Text = "מספר";
            this.columnמספר.Width = 80;
            // 
            // columnסוג
            // 
            this.columnסוג.Text = "סוג";
            this.columnסוג.Width = 150;
            // 
            // columnטקסט
            // 
            this.columnטקסט.Text = "טקסט";
            this.columnטקסט.Width = 300;
            // 
            // הצגת_כל_המספרים
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(560, 470);
            this.Controls.Add(this.lstמספרים);
            this.Name = "הצגת_כל_המספרים";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.Text = "כל המספרים";
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.ListView lstמספרים;
        private System.Windows.Forms.ColumnHeader columnמספר;
        private System.Windows.Forms.ColumnHeader columnסוג;
        private System.Windows.Forms.ColumnHeader columnטקסט;
    }
}
