/*
 * Builds a fixed-size about dialog that cannot be resized and does not show in the taskbar. Most
 * of its public labels start empty for the caller to fill, and three captions are preset.
 */
namespace CNCMonitoring
{
    /// <summary>
    /// About box of the system menu. Form1.WndProc fills the public labels before ShowDialog.
    /// </summary>
    public class CopyRightBox : Form
    {
        public Label label1;
        private Label label2;
        public Label label3;
        public Label label4;
        public Label label5;
        public Label label6;
        public Label label7;
        private Label label8;
        public Label label9;
        private Label label10;
        public Label label11;
        public Label lblDate;
        /// <summary>
        /// This is the AcceptButton and carries DialogResult.OK, so Enter or a click closes the
        /// modal dialog with that result.
        /// </summary>
        private Button btnOK;

        public CopyRightBox()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            label1 = new Label();
            label2 = new Label();
            label3 = new Label();
            label4 = new Label();
            label5 = new Label();
            label6 = new Label();
            label7 = new Label();
            label8 = new Label();
            label9 = new Label();
            label10 = new Label();
            label11 = new Label();
            lblDate = new Label();
            btnOK = new Button();
            SuspendLayout();
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new Font("Arial", 15.75F, FontStyle.Bold, GraphicsUnit.Point);
            label1.Location = new Point(20, 15);
            label1.Name = "label1";
            label1.Text = "label1";
            // 
            // label3 to label7: copyright, address and contact lines
            // 
            label3.AutoSize = true;
            label3.Location = new Point(22, 55);
            label3.Name = "label3";
            label4.AutoSize = true;
            label4.Location = new Point(22, 75);
            label4.Name = "label4";
            label5.AutoSize = true;
            label5.Location = new Point(22, 95);
            label5.Name = "label5";
            label6.AutoSize = true;
            label6.Location = new Point(22, 115);
            label6.Name = "label6";
            label7.AutoSize = true;
            label7.Location = new Point(22, 135);
            label7.Name = "label7";
            // 
            // label8, label9: version
            // 
            label8.AutoSize = true;
            label8.Location = new Point(22, 165);
            label8.Name = "label8";
            label8.Text = "Version:";
            label9.AutoSize = true;
            label9.Location = new Point(110, 165);
            label9.Name = "label9";
            // 
            // label2, lblDate: date
            // 
            label2.AutoSize = true;
            label2.Location = new Point(22, 185);
            label2.Name = "label2";
            label2.Text = "Date:";
            lblDate.AutoSize = true;
            lblDate.Location = new Point(110, 185);
            lblDate.Name = "lblDate";
            // 
            // label10, label11: registered user
            // 
            label10.AutoSize = true;
            label10.Location = new Point(22, 205);
            label10.Name = "label10";
            label10.Text = "Registered to:";
            label11.AutoSize = true;
            label11.Location = new Point(110, 205);
            label11.Name = "label11";
            // 
            // btnOK
            // 
            btnOK.DialogResult = DialogResult.OK;
            btnOK.FlatStyle = FlatStyle.Flat;
            btnOK.Location = new Point(250, 235);
            btnOK.Name = "btnOK";
            btnOK.Size = new Size(82, 31);
            btnOK.Text = "OK";
            // 
            // CopyRightBox
            // 
            AcceptButton = btnOK;
            BackColor = Color.LightSteelBlue;
            ClientSize = new Size(350, 280);
            Controls.Add(label1);
            Controls.Add(label2);
            Controls.Add(label3);
            Controls.Add(label4);
            Controls.Add(label5);
            Controls.Add(label6);
            Controls.Add(label7);
            Controls.Add(label8);
            Controls.Add(label9);
            Controls.Add(label10);
            Controls.Add(label11);
            Controls.Add(lblDate);
            Controls.Add(btnOK);
            Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "CopyRightBox";
            ShowInTaskbar = false;
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
