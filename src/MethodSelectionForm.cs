/*
 * Lets the user pick the placement rule by hand. The list holds the eight rules in the order of
 * their index in Model, so the selected index is the rule number itself.
 */
using System;
using System.Windows.Forms;

namespace Statphys_project
{
    public partial class MethodSelectionForm : Form
    {
        /// <summary>
        /// The chosen rule index, 0 to 7; Model reads it only after the dialog returns OK.
        /// </summary>
        public int SelectedMethod { get; private set; }

        public MethodSelectionForm()
        {
            InitializeComponent();
            methods.SelectedIndex = 0;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            SelectedMethod = methods.SelectedIndex;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
