/*
 * Runs Save MMSI end to end: the test types a number, clicks the page's button, confirms
 * FormRegisterMMSI and closes every message box, then checks the frames that RadioStandIn receives
 * on the configured serial port and the page's lock state. Dialogs shown with ShowDialog still
 * pump messages, so a WinForms timer running on the UI thread can answer them while PerformClick
 * is blocked.
 */
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace SYVILIA
{
    /// <summary>
    /// Save MMSI on the DSC Setup page, through FormRegisterMMSI and FormProgramToRadio, with the
    /// radio stand-in at the port of the test's App.config
    /// </summary>
    public class RegisterMMSITests
    {
        /// <summary>
        /// Read from the test project's App.config, so a missing key gives null here and
        /// RadioStandIn cannot open a port.
        /// </summary>
        private static readonly string PortName = ConfigurationManager.AppSettings["PortName"];

        /// <summary>
        /// Types the MMSI and clicks Save MMSI; Write is chosen in FormRegisterMMSI and every
        /// message box is closed. Gives the captions of the message boxes.
        /// </summary>
        private static List<string> SaveMMSI(FormMain main, string mmsi)
        {
            List<string> captions = new List<string>();
            // Each form is handled only once, even though it stays open across several ticks while
            // its close is processed.
            HashSet<Form> answered = new HashSet<Form>();
            using (Timer timer = new Timer())
            {
                timer.Interval = 50;
                timer.Tick += (sender, e) =>
                {
                    foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                    {
                        // Skips forms that belong to the main window, as well as hidden forms and
                        // forms already handled.
                        if (!form.Visible || form is FormMain || form is FormDSCSetup || !answered.Add(form))
                        {
                            continue;
                        }
                        if (form is FormRegisterMMSI)
                        {
                            // Posted, so that this tick ends and the timer can close the message
                            // boxes the write opens
                            form.BeginInvoke((MethodInvoker)((Button)form.Controls["buttonWrite"]).PerformClick);
                        }
                        else
                        {
                            captions.Add(form.Text);
                            form.Close();
                        }
                    }
                };
                timer.Start();
                DSCSetupPageTests.PageControl<TextBox>(main, "userMMSITextBoxDSCSetupMMSI").Text = mmsi;
                // Returns only after every dialog opened by the click has been closed by the
                // timer; the timer is disposed once it returns.
                DSCSetupPageTests.PageControl<Button>(main, "buttonSetupMenuDSCSetupSaveMMSI").PerformClick();
            }
            return captions;
        }

        [Fact]
        public void SaveMMSIWritesItToTheRadioAndLocksTheBox()
        {
            using (RadioStandIn radio = new RadioStandIn(PortName))
            using (FormMain main = DSCSetupPageTests.OpenMainWindow(new DataManager()))
            {
                Assert.Empty(SaveMMSI(main, "123456789"));
                // The MMSI frame must come first, padded with F, and the "0005" frame after it;
                // ReadFrame takes them in the order they were sent.
                Assert.Equal("W 0000 123456789F", radio.ReadFrame());
                Assert.Equal("W 0005 01", radio.ReadFrame());
                Assert.False(DSCSetupPageTests.PageControl<TextBox>(main, "userMMSITextBoxDSCSetupMMSI").Enabled);
                Assert.False(DSCSetupPageTests.PageControl<Button>(main, "buttonSetupMenuDSCSetupSaveMMSI").Enabled);
            }
        }

        [Theory]
        [InlineData("12345")]
        [InlineData("123456789")]
        public void SaveMMSIWithTooFewDigitsOrNoRadioWarnsAndLeavesTheBoxUnlockedAndEmpty(string mmsi)
        {
            DataManager dm = new DataManager();
            using (FormMain main = DSCSetupPageTests.OpenMainWindow(dm))
            {
                Assert.Equal(new[] { YCE02Resources.CaptionRegisterMMSI }, SaveMMSI(main, mmsi));
                Assert.True(DSCSetupPageTests.PageControl<TextBox>(main, "userMMSITextBoxDSCSetupMMSI").Enabled);
                // Nothing is stored on failure: the MMSI stays empty and the registration count
                // stays 0.
                Assert.Equal("", dm.GetData(DataManager.DataManagerID.UserMMSI));
                Assert.Equal(0, dm.GetData(DataManager.DataManagerID.UserMMSIRegistrationCount));
            }
        }

        [Fact]
        public void InitFailsWhenTheRadioDoesNotAnswer()
        {
            // The second argument false is what lets Init see no answer from the radio.
            using (RadioStandIn radio = new RadioStandIn(PortName, false))
            {
                // The result callback does nothing, because only Init's return value is checked.
                FormProgramToRadio form = new FormProgramToRadio(YCE02Utility.WriteMode.MMSIRegister, result => { });
                Assert.False(form.Init(true, true));
            }
        }
    }
}
