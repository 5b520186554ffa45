using System;
using System.Windows.Forms;

namespace Ordinal
{
    public partial class FormTest : Form
    {
        public FormTest()
        {
            InitializeComponent();
        }
        private void FormTest_Load(object sender, EventArgs e)
        {
        }
    }
}
