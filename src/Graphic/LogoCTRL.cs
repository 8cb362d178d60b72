/*
 * Builds the designer layout of the load and delete logo group boxes, then replaces the captions
 * set in InitializeComponent with strings from the project resources, so the shown text follows
 * those resources.
 */
using System;
using System.Windows.Forms;

namespace NetworkTester.Graphic
{
    public partial class LogoCTRL : UserControl
    {
        public LogoCTRL()
        {
            InitializeComponent();
            gbLoadLogo.Text = Properties.Resource.LoadLogo;
            btnOpenLogoFile.Text = Properties.Resource.Open;
            btnDeleteLogo.Text = Properties.Resource.Delete;
            btnLoadLogo.Text = Properties.Resource.Load;
            lblLogoName.Text = Properties.Resource.LogoName;
        }

        private void btnOpenLogoFile_Click(object sender, EventArgs e)
        {

        }

        private void btnLoadLogo_Click(object sender, EventArgs e)
        {

        }

        private void btnDeleteLogo_Click(object sender, EventArgs e)
        {

        }

        

        private void txtLogoParameters_TextChanged(object sender, EventArgs e)
        {

        }
    }
}
