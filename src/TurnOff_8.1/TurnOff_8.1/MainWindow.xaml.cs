/*
 * Runs Windows power commands through a hidden cmd process, picked with two selection lists and
 * started with one button. The selection handlers only write the command into the shared start
 * info, Execute launches it, and Aborted runs a separate cancel command while swapping the buttons
 * back.
 */
using System.Windows;
using System.Windows.Controls;
using System.Diagnostics;

namespace TurnOff_8._1
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        /// <summary>
        /// Shared between OptionChange, TimeChange and Execute, so Execute always runs whatever
        /// Arguments the last selection handler wrote.
        /// </summary>
        ProcessStartInfo psi = new ProcessStartInfo();
       
        public MainWindow()
        {
            InitializeComponent();
            // The delay list and the Abort button start hidden until a timed option is chosen and
            // a command is run.
            timer.Visibility = Visibility.Hidden;
            Abort.Visibility = Visibility.Hidden;
            Go.Visibility = Visibility.Visible;
        }

        /// <summary>
        /// Starts cmd with the arguments chosen beforehand and shows Abort in place of Go, so a
        /// pending timed shutdown can be cancelled.
        /// </summary>
        private void Execute(object sender, RoutedEventArgs e)
        {
            Abort.Visibility = Visibility.Visible;
            psi.UseShellExecute = false;
            psi.CreateNoWindow = true;
            psi.WorkingDirectory = "C://";
            psi.FileName = "cmd";
            Process.Start(psi);
            Go.Visibility = Visibility.Hidden;
        }

        /// <summary>
        /// The delay list is hidden on every change and shown again only for the timed option.
        /// </summary>
        private void OptionChange(object sender, SelectionChangedEventArgs e)
        {

            timer.Visibility = Visibility.Hidden;
            switch (soptions.SelectedIndex)
            {
                case 0:
                    psi.Arguments = "/C shutdown /p";
                    break;
                case 1:
                    psi.Arguments = "/C rundll32.exe powrprof.dll,SetSuspendState Hibernate";
                    break;
                case 2:
                    psi.Arguments = "/C shutdown /l";
                    break;
                case 3:
                    psi.Arguments = "/C shutdown.exe -r";
                    break;
                // Arguments are cleared and then refilled from the delay list's current index; if
                // nothing is selected there, no case matches and they stay empty.
                case 4:
                    timer.Visibility = Visibility.Visible;
                    psi.Arguments = "";
                    TimeChange(sender, e);
                    break;
                    
            }
            
                
        }

        /// <summary>
        /// Writes a forced shutdown delay in seconds for whatever delay is selected; for example,
        /// index 3 gives /t 120, a two-minute wait.
        /// </summary>
        private void TimeChange(object sender, SelectionChangedEventArgs e)
        {
            switch (timer.SelectedIndex)
            {
                case 0:
                    psi.Arguments = "/C shutdown /s /f /t 20";
                    break;
                case 1:
                    psi.Arguments = "/C shutdown /s /f /t 30";
                    break;
                case 2:
                    psi.Arguments = "/C shutdown /s /f /t 60";
                    break;
                case 3:
                    psi.Arguments = "/C shutdown /s /f /t 120";
                    break;
                case 4:
                    psi.Arguments = "/C shutdown /s /f /t 300";
                    break;
                case 5:
                    psi.Arguments = "/C shutdown /s /f /t 600";
                    break;
                case 6:
                    psi.Arguments = "/C shutdown /s /f /t 1200";
                    break;
                case 7:
                    psi.Arguments = "/C shutdown /s /f /t 1800";
                    break;
                case 8:
                    psi.Arguments = "/C shutdown /s /f /t 3600";
                    break;
                case 9:
                    psi.Arguments = "/C shutdown /s /f /t 7200";
                    break;
                case 10:
                    psi.Arguments = "/C shutdown /s /f /t 18000";
                    break;
            }
        }

        /// <summary>
        /// Runs shutdown -a in a new, separately configured process, so the shared start info keeps
        /// its selected command.
        /// </summary>
        private void Aborted(object sender, RoutedEventArgs e)
        {
            ProcessStartInfo abortInfo = new ProcessStartInfo();
            abortInfo.CreateNoWindow = true;
            abortInfo.UseShellExecute = false;
            abortInfo.FileName = "cmd";
            abortInfo.Arguments = "/C shutdown -a";
            Process.Start(abortInfo);
            MessageBox.Show("Shutdown Aborted !");
            Abort.Visibility = Visibility.Hidden;
            Go.Visibility = Visibility.Visible;
        }

        
    }
}
