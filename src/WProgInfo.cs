/*
 * Shows an information window owned by the calling window, with a version label filled on load, a
 * button that closes it, and two clickable elements that each start a new process with a web
 * address or a mail address as the file name.
 */
using System;
using System.Windows;
using System.Windows.Input;
using System.Diagnostics;

namespace PythonIDE
{
    /// <summary>
    /// Interaktionslogik für WProgInfo.xaml
    /// </summary>
    public partial class WProgInfo : Window
    {
        public WProgInfo(Window parent)
        {
            InitializeComponent();
            // Setting Owner keeps this window above its parent and minimizes or closes it together
            // with the parent.
            Owner = parent;
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            LVersion.Content = "Version 1,0 Build 610, 15.06.2019" ;
        }

        private void bnOk_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }

        private void homepage_MouseDown(object sender, MouseButtonEventArgs e)
        {
            Process proc = new Process();
            proc.StartInfo.FileName = "http://www.author-homepage.example";
            proc.StartInfo.Arguments = "";
            proc.Start();       
        }

        private void mail_MouseDown(object sender, MouseButtonEventArgs e)
        {
            Process proc = new Process();
            proc.StartInfo.FileName = "mailto:author@author-homepage.example";
            proc.StartInfo.Arguments = "";
            proc.Start();
        }
    }
}
