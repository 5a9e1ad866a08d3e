/*
 * Drives the DSC Setup page as it sits inside the main window, reading and changing settings
 * through a DataManager that each test builds and hands to YCE02Utility before the window is
 * created. OpenMainWindow and PageControl are shared with the MMSI registration tests, which reuse
 * them to reach the same page. Controls are found by their designer names, so renaming one on the
 * page breaks these lookups.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SYVILIA
{
    /// <summary>
    /// The DSC Setup page inside the main window, over the program's DataManager
    /// </summary>
    public class DSCSetupPageTests
    {
        /// <summary>
        /// Opens the main window over the DataManager, as the program starts it, and waits until
        /// it has been shown
        /// </summary>
        internal static FormMain OpenMainWindow(DataManager dm)
        {
            // Must come before the constructor, because the window is built over whichever
            // DataManager is installed at that moment.
            YCE02Utility.SetDataManager(dm);
            FormMain main = new FormMain(YCE02Utility.StartupMode.YCE03);
            bool shown = false;
            main.Shown += (sender, e) => shown = true;
            main.Show();
            // Pumps messages for at most 100 rounds of 20 ms, about two seconds; the window is
            // returned even if Shown never fired, and the test then fails on its own assertions.
            for (int i = 0; i < 100 && !shown; i++)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
            return main;
        }

        /// <summary>
        /// A control of the page by its name
        /// </summary>
        internal static T PageControl<T>(FormMain main, string name) where T : Control
        {
            // The page is a FormDSCSetup hosted as a child control of the main window; Single
            // throws unless there is exactly one, and an unknown name makes the cast yield null.
            return (T)main.Controls.OfType<FormDSCSetup>().Single().Controls[name];
        }

        [Fact]
        public void RefreshShowsStoredValuesAndAChosenItemIsStored()
        {
            DataManager dm = new DataManager();
            // The reply menu flag is set so the reply box is enabled; the next test shows that
            // without it the box is disabled.
            dm.SetData(DataManager.DataManagerID.IndividualReplyMenu, true);
            dm.SetData(DataManager.DataManagerID.IndividualRing, 2);
            dm.SetData(DataManager.DataManagerID.Group, true);
            dm.SetData(DataManager.DataManagerID.IndividualReply, true);
            using (FormMain main = OpenMainWindow(dm))
            {
                ComboBox ring = PageControl<ComboBox>(main, "comboBoxSetupMenuDSCSetupIndividualRing");
                ComboBox group = PageControl<ComboBox>(main, "comboBoxSetupMenuDSCSetupGroup");
                ComboBox reply = PageControl<ComboBox>(main, "comboBoxSetupMenuDSCSetupIndividualReply");
                // The combo index equals the stored value, so a stored 2 shows the third item, "15
                // sec".
                Assert.Equal("15 sec", ring.Text);
                Assert.Equal("ON", group.SelectedItem);
                // A stored true shows "MANUAL", so choosing "AUTO" below must store false.
                Assert.Equal("MANUAL", reply.SelectedItem);

                // No save step follows: changing the selection writes the DataManager at once.
                ring.SelectedIndex = 3;
                group.SelectedItem = "OFF";
                reply.SelectedItem = "AUTO";
                Assert.Equal(3, dm.GetData(DataManager.DataManagerID.IndividualRing));
                Assert.Equal(false, dm.GetData(DataManager.DataManagerID.Group));
                Assert.Equal(false, dm.GetData(DataManager.DataManagerID.IndividualReply));
            }
        }

        [Fact]
        public void MenuFlagsEnableReplyAndAckAndARegisteredMMSILocksTheBox()
        {
            DataManager dm = new DataManager();
            // Only the acknowledge menu flag is set, so the reply controls stay disabled while the
            // acknowledge box is enabled.
            dm.SetData(DataManager.DataManagerID.IndividualACKMenu, true);
            using (FormMain main = OpenMainWindow(dm))
            {
                TextBox mmsi = PageControl<TextBox>(main, "userMMSITextBoxDSCSetupMMSI");
                Assert.False(PageControl<ComboBox>(main, "comboBoxSetupMenuDSCSetupIndividualReply").Enabled);
                Assert.False(PageControl<Label>(main, "labelSetupMenuDSCSetupIndividualReply").Enabled);
                Assert.True(PageControl<ComboBox>(main, "comboBoxSetupMenuDSCSetupIndividualAck").Enabled);
                Assert.True(mmsi.Enabled);
                Assert.Equal("", mmsi.Text);

                dm.SetData(DataManager.DataManagerID.UserMMSI, "123456789");
                dm.SetData(DataManager.DataManagerID.UserMMSIRegistrationCount, 1);
                // The page is refreshed explicitly so it reads the new MMSI and registration
                // count; a count of 1 locks both the box and the Save MMSI button.
                main.Controls.OfType<FormDSCSetup>().Single().Refresh();
                Assert.Equal("123456789", mmsi.Text);
                Assert.False(mmsi.Enabled);
                Assert.False(PageControl<Button>(main, "buttonSetupMenuDSCSetupSaveMMSI").Enabled);
            }
        }

        [Fact]
        public void FocusingAControlShowsItsTextInTheStatusBar()
        {
            using (FormMain main = OpenMainWindow(new DataManager()))
            {
                ToolStripItem status = ((StatusStrip)main.Controls["statusStripMain"]).Items["toolStripStatusLabelMessage"];
                PageControl<TextBox>(main, "userMMSITextBoxDSCSetupMMSI").Focus();
                // Focus only queues the focus messages, so they are pumped here before the status
                // text is read.
                Application.DoEvents();
                Assert.Equal(YCE02Resources.Status24, status.Text);
                PageControl<Button>(main, "buttonSetupMenuDSCSetupSaveMMSI").Focus();
                Application.DoEvents();
                Assert.Equal(YCE02Resources.Status25, status.Text);
                PageControl<ComboBox>(main, "comboBoxSetupMenuDSCSetupPOSFixWait").Focus();
                Application.DoEvents();
                Assert.Equal(YCE02Resources.Status03, status.Text);
            }
        }
    }
}
