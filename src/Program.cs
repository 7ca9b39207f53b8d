using System;
using System.Windows.Forms;

namespace SelnoBex
{
    static class Program
    {
        /// <summary>
        /// Opens the main window. Two arguments are the user_id and Special_Token of the user
        /// signed in on the league site.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Zakladni_Form zakladni_form = new Zakladni_Form();
            if (args.Length == 2)
            {
                zakladni_form.user_id = args[0];
                zakladni_form.Special_Token = args[1];
            }
            Application.Run(zakladni_form);
        }
    }
}
