namespace BlackDesertBossAlarm
{
    partial class Form1
    {
        private System.Windows.Forms.ListBox listBox1;

        private void InitializeComponent()
        {
            this.listBox1 = new System.Windows.Forms.ListBox();
            // 
            // listBox1
            // 
            this.listBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listBox1.Name = "listBox1";
            // 
            // Form1
            // 
            this.Controls.Add(this.listBox1);
            this.Name = "Form1";
            this.Text = "검은사막 보스 알람";
        }
    }
}
