using System;
using System.Text;
using System.Windows.Forms;

namespace DT_171H
{
    /// <summary>
    /// Asks for the report name. OK sets name_text and its ASCII bytes in name_bytes and closes;
    /// Cancel closes and leaves both null.
    /// </summary>
    public partial class PDFName : Form
    {
        public string name_text;
        public byte[] name_bytes;

        public PDFName()
        {
            InitializeComponent();
        }

        private void btn_ok_Click(object sender, EventArgs e)
        {
            name_text = txt_name.Text;
            name_bytes = Encoding.ASCII.GetBytes(name_text);
            Close();
        }

        private void btn_cancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
