namespace OZFF
{
    partial class FormOZFF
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.ucFFQSO1 = new OZFF.ucFFQSO();
            this.dataGridViewLog = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewLog)).BeginInit();
            this.SuspendLayout();
            // 
            // ucFFQSO1
            // 
            this.ucFFQSO1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ucFFQSO1.Location = new System.Drawing.Point(0, 0);
            this.ucFFQSO1.Name = "ucFFQSO1";
            this.ucFFQSO1.Size = new System.Drawing.Size(988, 163);
            this.ucFFQSO1.TabIndex = 0;
            // 
            // dataGridViewLog
            // 
            this.dataGridViewLog.AllowUserToAddRows = false;
            this.dataGridViewLog.AllowUserToDeleteRows = false;
            this.dataGridViewLog.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewLog.Location = new System.Drawing.Point(0, 163);
            this.dataGridViewLog.Name = "dataGridViewLog";
            this.dataGridViewLog.ReadOnly = true;
            this.dataGridViewLog.Size = new System.Drawing.Size(988, 300);
            this.dataGridViewLog.TabIndex = 1;
            this.dataGridViewLog.TabStop = false;
            this.dataGridViewLog.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewLog_CellDoubleClick);
            // 
            // FormOZFF
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(988, 463);
            this.Controls.Add(this.dataGridViewLog);
            this.Controls.Add(this.ucFFQSO1);
            this.KeyPreview = true;
            this.Name = "FormOZFF";
            this.Text = "OZFF";
            this.Load += new System.EventHandler(this.FormOZFF_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormOZFF_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewLog)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private OZFF.ucFFQSO ucFFQSO1;
        private System.Windows.Forms.DataGridView dataGridViewLog;
    }
}
