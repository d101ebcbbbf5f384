/*
 * The start page. Its button opens the Model window the same way Model's "Назад" comes back here:
 * this form is hidden and the other one is shown.
 */
using System;
using System.Windows.Forms;

namespace Statphys_project
{
    public partial class Home : Form
    {
        public Home()
        {
            InitializeComponent();
        }

        private void btnStart_Click(object sender, EventArgs e)
        {
            Model model = new Model();
            this.Hide();
            model.Show();
        }

        /// <summary>
        /// A Home shown by "Назад" is not the main form, so closing it has to end the program
        /// itself, as Model_FormClosed does.
        /// </summary>
        private void Home_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (e.CloseReason == CloseReason.UserClosing)
            {
                Application.Exit();
            }
        }
    }
}
