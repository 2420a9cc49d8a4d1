/*
 * Code half of the About dialog; the constructor only builds the controls laid out in the designer
 * half.
 */
using System;
using System.Windows.Forms;

namespace WykresiarkaPC
{
    public partial class AboutForm : Form
    {
        public AboutForm()
        {
            InitializeComponent();
        }
    }
}
