/*
 * Shows and edits the DSC setup values held in the shared DataManager, and starts registration of
 * the station's own MMSI. The constructor fills each drop-down in one of two ways: with enum
 * member names for the on/off settings, or with a BindingSource whose entries expose Key and
 * Value. Refresh copies every DataManager value into its control. The SelectedIndexChanged
 * handlers write each user choice straight back, and the _Initializing flag keeps these two paths
 * from feeding each other. Save MMSI checks the box and opens a modal registration dialog, which
 * calls back into registerMMSI to store the MMSI and program the radio; the page is then reloaded
 * through Refresh.
 */
using System;
using System.Windows.Forms;

namespace SYVILIA {
    public partial class FormDSCSetup :Form, IFormBase {
        /// <summary>
        /// True while the constructor or Refresh is setting control values from code. Every
        /// SelectedIndexChanged handler returns at once while it is set, so loading a value never
        /// writes it back to the DataManager and never overwrites a stored value with a control's
        /// default selection.
        /// </summary>
        private bool _Initializing;
        /// <summary>
        /// The MMSI that was in the box when Save MMSI was clicked. A modal dialog can run Refresh
        /// (Mono's Control.OnEnabledChanged calls it), which reloads the box from the DataManager.
        /// </summary>
        private string _MMSIToRegister;

        /// <summary>
        /// Only builds the lists; no stored value is selected here. Refresh does that, and it must
        /// run after this constructor because it selects items by name or key that are added below.
        /// </summary>
        public FormDSCSetup() {
            // Assigning a DataSource selects its first entry and raises SelectedIndexChanged. The
            // flag is raised first so those events do not write that default entry into the
            // DataManager.
            _Initializing = true;
            InitializeComponent();
            // Enum.GetNames returns member names ordered by underlying value. Refresh and the
            // handler later match these items by these exact name strings.
            comboBoxSetupMenuDSCSetupIndividualReply.Items.AddRange(Enum.GetNames(typeof(YCE02Utility.IndividualReply)));
            // DisplayMember shows each entry's Value text, and ValueMember makes SelectedValue
            // return and accept the entry's Key. Refresh assigns that Key and the handlers cast it
            // to int.
            comboBoxSetupMenuDSCSetupIndividualAck.DisplayMember = "Value";
            comboBoxSetupMenuDSCSetupIndividualAck.ValueMember = "Key";
            comboBoxSetupMenuDSCSetupIndividualAck.DataSource = new BindingSource(YCE02Utility.IndividualAck, null);
            comboBoxSetupMenuDSCSetupIndividualRing.DisplayMember = "Value";
            comboBoxSetupMenuDSCSetupIndividualRing.ValueMember = "Key";
            comboBoxSetupMenuDSCSetupIndividualRing.DataSource = new BindingSource(YCE02Utility.IndividualRing, null);
            comboBoxSetupMenuDSCSetupAutoPOSPolling.DisplayMember = "Value";
            comboBoxSetupMenuDSCSetupAutoPOSPolling.ValueMember = "Key";
            comboBoxSetupMenuDSCSetupAutoPOSPolling.DataSource = new BindingSource(YCE02Utility.AutoPOSPolling, null);
            comboBoxSetupMenuDSCSetupAutoPOSTime.DisplayMember = "Value";
            comboBoxSetupMenuDSCSetupAutoPOSTime.ValueMember = "Key";
            comboBoxSetupMenuDSCSetupAutoPOSTime.DataSource = new BindingSource(YCE02Utility.AutoPOSTime, null);
            comboBoxSetupMenuDSCSetupCHSwitchTimer.DisplayMember = "Value";
            comboBoxSetupMenuDSCSetupCHSwitchTimer.ValueMember = "Key";
            comboBoxSetupMenuDSCSetupCHSwitchTimer.DataSource = new BindingSource(YCE02Utility.CHSwitchTimer, null);
            comboBoxSetupMenuDSCSetupNoActTimer.DisplayMember = "Value";
            comboBoxSetupMenuDSCSetupNoActTimer.ValueMember = "Key";
            comboBoxSetupMenuDSCSetupNoActTimer.DataSource = new BindingSource(YCE02Utility.NoACTTimer, null);
            comboBoxSetupMenuDSCSetupPOSFixWait.DisplayMember = "Value";
            comboBoxSetupMenuDSCSetupPOSFixWait.ValueMember = "Key";
            comboBoxSetupMenuDSCSetupPOSFixWait.DataSource = new BindingSource(YCE02Utility.POSFixWait, null);
            // The sound settings below reuse the name-string scheme of Individual Reply, each
            // backed by its own enum type.
            comboBoxSetupMenuDSCSetupIndividual.Items.AddRange(Enum.GetNames(typeof(YCE02Utility.Individual)));
            comboBoxSetupMenuDSCSetupGroup.Items.AddRange(Enum.GetNames(typeof(YCE02Utility.Group)));
            comboBoxSetupMenuDSCSetupPOSRequest.Items.AddRange(Enum.GetNames(typeof(YCE02Utility.POSRequest)));
            comboBoxSetupMenuDSCSetupPOSReport.Items.AddRange(Enum.GetNames(typeof(YCE02Utility.POSReport)));
            comboBoxSetupMenuDSCSetupPolling.Items.AddRange(Enum.GetNames(typeof(YCE02Utility.Polling)));
            comboBoxSetupMenuDSCSetupTestCall.Items.AddRange(Enum.GetNames(typeof(YCE02Utility.TestCall)));
            comboBoxSetupMenuDSCSetupAllShips.Items.AddRange(Enum.GetNames(typeof(YCE02Utility.AllShips)));
            comboBoxSetupMenuDSCSetupGeographic.Items.AddRange(Enum.GetNames(typeof(YCE02Utility.Geographic)));
            // Cleared only after every list above is in place, so user changes from now on reach
            // the handlers.
            _Initializing = false;
        }

        #region Refresh関係
        /// <summary>
        /// Called at the end of the Save MMSI click, and from outside through the public override.
        /// Each cast below assumes the DataManager holds that exact type for the ID; for example,
        /// (bool) on a stored int would throw InvalidCastException.
        /// </summary>
        public override void Refresh() {
            _Initializing = true;
            DataManager dm = YCE02Utility.GetDataManager();
            // 個別受信確認レスポンスON/OFFにより、依存する設定の有効無効
            bool IndividualReplyMenu = Convert.ToBoolean(dm.GetData(DataManager.DataManagerID.IndividualReplyMenu));
            // These two menu flags decide only whether the Individual Reply and Individual Ack
            // rows can be used. The stored values are still loaded into both rows below, even when
            // they are disabled.
            bool IndividualACKMenu   = Convert.ToBoolean(dm.GetData(DataManager.DataManagerID.IndividualACKMenu));
            if (IndividualReplyMenu == true) {
                labelSetupMenuDSCSetupIndividualReply.Enabled = true;
                comboBoxSetupMenuDSCSetupIndividualReply.Enabled = true;
            } else {
                labelSetupMenuDSCSetupIndividualReply.Enabled = false;
                comboBoxSetupMenuDSCSetupIndividualReply.Enabled = false;
            }
            if (IndividualACKMenu == true) {
                labelSetupMenuDSCSetupIndividualAck.Enabled = true;
                comboBoxSetupMenuDSCSetupIndividualAck.Enabled = true;
            } else {
                labelSetupMenuDSCSetupIndividualAck.Enabled = false;
                comboBoxSetupMenuDSCSetupIndividualAck.Enabled = false;
            }
            // 個別受信確認レスポンスON/OFF
            bool IndividualReply = (bool)dm.GetData(DataManager.DataManagerID.IndividualReply);
            // The stored bool becomes the enum member with the same number. True gives 1, then the
            // string "1", which Enum.Parse reads as a numeric value; ToString on the result yields
            // the member's name, the same string the constructor put into Items.
            YCE02Utility.IndividualReply individualReplyItem = (YCE02Utility.IndividualReply)Enum.Parse(
                typeof(YCE02Utility.IndividualReply), Convert.ToInt32(IndividualReply).ToString()
            );
            // SelectedItem is matched against the Items entries by string equality. The keyed
            // settings that follow set SelectedValue instead, which selects the entry whose Key
            // equals the int given. Individual Ack is stored as a bool, so it is turned into 0 or
            // 1 first.
            comboBoxSetupMenuDSCSetupIndividualReply.SelectedItem = individualReplyItem.ToString();
            // 個別受信確認接続ON/OFF
            comboBoxSetupMenuDSCSetupIndividualAck.SelectedValue = Convert.ToInt32((bool)dm.GetData(DataManager.DataManagerID.IndividualAck));
            // 個別呼び出し受信ON/OFF
            comboBoxSetupMenuDSCSetupIndividualRing.SelectedValue = (int)dm.GetData(DataManager.DataManagerID.IndividualRing);
            // 自動測位実行ON/OFF
            comboBoxSetupMenuDSCSetupAutoPOSPolling.SelectedValue = (int)dm.GetData(DataManager.DataManagerID.AutoPOSPolling);
            // 自動測位時刻
            comboBoxSetupMenuDSCSetupAutoPOSTime.SelectedValue = (int)dm.GetData(DataManager.DataManagerID.AutoPOSTime);
            // CH切替保持時間
            comboBoxSetupMenuDSCSetupCHSwitchTimer.SelectedValue = (int)dm.GetData(DataManager.DataManagerID.CHSwitchTimer);
            // 個別呼び出しACK保持時間
            comboBoxSetupMenuDSCSetupNoActTimer.SelectedValue = (int)dm.GetData(DataManager.DataManagerID.NoACTTimer);
            // 位置情報取得待ち時間
            comboBoxSetupMenuDSCSetupPOSFixWait.SelectedValue = (int)dm.GetData(DataManager.DataManagerID.POSFixWait);
            // 個別モード音 ON/OFF
            bool Individual = (bool)dm.GetData(DataManager.DataManagerID.Individual);
            YCE02Utility.Individual individualItem = (YCE02Utility.Individual)Enum.Parse(
                typeof(YCE02Utility.Individual), Convert.ToInt32(Individual).ToString()
            );
            comboBoxSetupMenuDSCSetupIndividual.SelectedItem = individualItem.ToString();
            // グループモード音 ON/OFF
            bool Group = (bool)dm.GetData(DataManager.DataManagerID.Group);
            YCE02Utility.Group groupItem = (YCE02Utility.Group)Enum.Parse(
                typeof(YCE02Utility.Group), Convert.ToInt32(Group).ToString()
            );
            comboBoxSetupMenuDSCSetupGroup.SelectedItem = groupItem.ToString();
            // 位置情報要求音 ON/OFF
            bool POSRequest = (bool)dm.GetData(DataManager.DataManagerID.POSRequest);
            YCE02Utility.POSRequest posRequestItem = (YCE02Utility.POSRequest)Enum.Parse(
                typeof(YCE02Utility.POSRequest), Convert.ToInt32(POSRequest).ToString()
            );
            comboBoxSetupMenuDSCSetupPOSRequest.SelectedItem = posRequestItem.ToString();
            // 位置情報応答音 ON/OFF
            bool POSReport = (bool)dm.GetData(DataManager.DataManagerID.POSReport);
            YCE02Utility.POSReport posReportItem = (YCE02Utility.POSReport)Enum.Parse(
                typeof(YCE02Utility.POSReport), Convert.ToInt32(POSReport).ToString()
            );
            comboBoxSetupMenuDSCSetupPOSReport.SelectedItem = posReportItem.ToString();
            // 情報要求音 ON/OFF
            bool Polling = (bool)dm.GetData(DataManager.DataManagerID.Polling);
            YCE02Utility.Polling pollingItem = (YCE02Utility.Polling)Enum.Parse(
                typeof(YCE02Utility.Polling), Convert.ToInt32(Polling).ToString()
            );
            comboBoxSetupMenuDSCSetupPolling.SelectedItem = pollingItem.ToString();
            // テストコール音 ON/OFF
            bool TestCall = (bool)dm.GetData(DataManager.DataManagerID.TestCall);
            YCE02Utility.TestCall testCallItem = (YCE02Utility.TestCall)Enum.Parse(
                typeof(YCE02Utility.TestCall), Convert.ToInt32(TestCall).ToString()
            );
            comboBoxSetupMenuDSCSetupTestCall.SelectedItem = testCallItem.ToString();
            // 全船舶音 ON/OFF
            bool AllShips = (bool)dm.GetData(DataManager.DataManagerID.AllShips);
            YCE02Utility.AllShips allShipsItem = (YCE02Utility.AllShips)Enum.Parse(
                typeof(YCE02Utility.AllShips), Convert.ToInt32(AllShips).ToString()
            );
            comboBoxSetupMenuDSCSetupAllShips.SelectedItem = allShipsItem.ToString();
            // 海域音 ON/OFF
            bool Geographic = (bool)dm.GetData(DataManager.DataManagerID.Geographic);
            YCE02Utility.Geographic geographicItem = (YCE02Utility.Geographic)Enum.Parse(
                typeof(YCE02Utility.Geographic), Convert.ToInt32(Geographic).ToString()
            );
            comboBoxSetupMenuDSCSetupGeographic.SelectedItem = geographicItem.ToString();
            // 自局MMSI
            if ((int)dm.GetData(DataManager.DataManagerID.UserMMSIRegistrationCount) != 1) {
                // When the registration count is anything other than 1, the box and the Save
                // button stay usable. The stored MMSI is loaded in both branches, so it is shown
                // either way.
                userMMSITextBoxDSCSetupMMSI.Text = (string)dm.GetData(DataManager.DataManagerID.UserMMSI);
                userMMSITextBoxDSCSetupMMSI.Enabled = true;
                buttonSetupMenuDSCSetupSaveMMSI.Enabled = true;
            } else {
                userMMSITextBoxDSCSetupMMSI.Text = (string)dm.GetData(DataManager.DataManagerID.UserMMSI);
                // A count of exactly 1 locks the box and the button, so the MMSI cannot be changed
                // again from this page until the count changes.
                userMMSITextBoxDSCSetupMMSI.Enabled = false;
                buttonSetupMenuDSCSetupSaveMMSI.Enabled = false;
            }
            // Cleared before base.Refresh repaints the form with the new values. From here on,
            // user changes reach the DataManager again.
            _Initializing = false;
            base.Refresh();
        }
        #endregion

        #region CheckData関係
        /// <summary>
        /// Each change is written at once by its handler, so this page checks nothing here. It
        /// always reports success with a null message.
        /// </summary>
        public bool CheckData(out string errMessage) {
            errMessage = null;
            return true;
        }
        #endregion

        #region ActivateForm
        /// <summary>
        /// Puts focus on the Individual Reply drop-down. If the focus change succeeds, its Enter
        /// handler runs and sets the status bar text.
        /// </summary>
        public void ActivateForm() {
            this.comboBoxSetupMenuDSCSetupIndividualReply.Focus();
        }
        #endregion

        #region YCE02用コントロールイベント
        /// <summary>
        /// Each Enter handler in this region only changes the status bar text. The MMSI box and the
        /// Save button have their own messages, while the form and every drop-down share Status03.
        /// </summary>
        private void FormDSCSetup_Enter(object sender, EventArgs e) {
            YCE02Utility.SetStatusBarMessage(YCE02Resources.Status03);
        }
        private void comboBoxSetupMenuDSCSetupIndividualReply_SelectedIndexChanged(object sender, EventArgs e) {
            // 初期化中フラグがtrueなら含めて処理しない
            if (_Initializing == true) return;
            DataManager dm = YCE02Utility.GetDataManager();
            // SelectedItem is the name string added in the constructor. Enum.Parse turns it back
            // into the member, and Convert.ToBoolean maps the member's value: a member worth 0
            // stores false, and any other value stores true.
            string name = comboBoxSetupMenuDSCSetupIndividualReply.SelectedItem as string;
            Boolean IndividualReply = Convert.ToBoolean(Enum.Parse(typeof(YCE02Utility.IndividualReply), name));
            dm.SetData(DataManager.DataManagerID.IndividualReply, IndividualReply);
        }
        private void comboBoxSetupMenuDSCSetupIndividualAck_SelectedIndexChanged(object sender, EventArgs e) {
            // 初期化中フラグがtrueなら含めて処理しない
            if (_Initializing == true) return;
            DataManager dm = YCE02Utility.GetDataManager();
            // SelectedValue is the Key of the chosen entry. A key of 0 is stored as false and any
            // other key as true.
            int IndividualAck = (int)comboBoxSetupMenuDSCSetupIndividualAck.SelectedValue;
            dm.SetData(DataManager.DataManagerID.IndividualAck, Convert.ToBoolean(IndividualAck));
        }
        private void comboBoxSetupMenuDSCSetupIndividualRing_SelectedIndexChanged(object sender, EventArgs e) {
            // 初期化中フラグがtrueなら含めて処理しない
            if (_Initializing == true) return;
            DataManager dm = YCE02Utility.GetDataManager();
            ComboBox cb = sender as ComboBox;
            // 代入と同時に呼ばれることがあるのでその時は無視する。(添字でチェック)
            if (cb.SelectedIndex < 0) {
                return;
            }
            // Unboxing a null SelectedValue with (int) would throw, which is why the index check
            // must come first. The Key is stored unchanged as an int.
            int IndividualRing = (int)cb.SelectedValue;
            dm.SetData(DataManager.DataManagerID.IndividualRing, IndividualRing);
        }
        private void comboBoxSetupMenuDSCSetupAutoPOSPolling_SelectedIndexChanged(object sender, EventArgs e) {
            // 初期化中フラグがtrueなら含めて処理しない
            if (_Initializing == true) return;
            DataManager dm = YCE02Utility.GetDataManager();
            ComboBox cb = sender as ComboBox;
            // 代入と同時に呼ばれることがあるのでその時は無視する。(添字でチェック)
            if (cb.SelectedIndex < 0) {
                return;
            }
            // Same path as Individual Ring: the chosen Key goes in unchanged as an int under the
            // AutoPOSPolling ID.
            int AutoPOSPolling = (int)cb.SelectedValue;
            dm.SetData(DataManager.DataManagerID.AutoPOSPolling, AutoPOSPolling);
        }
        private void comboBoxSetupMenuDSCSetupAutoPOSTime_SelectedIndexChanged(object sender, EventArgs e) {
            // 初期化中フラグがtrueなら含めて処理しない
            if (_Initializing == true) return;
            DataManager dm = YCE02Utility.GetDataManager();
            ComboBox cb = sender as ComboBox;
            // 代入と同時に呼ばれることがあるのでその時は無視する。(添字でチェック)
            if (cb.SelectedIndex < 0) {
                return;
            }
            int AutoPOSTime = (int)cb.SelectedValue;
            dm.SetData(DataManager.DataManagerID.AutoPOSTime, AutoPOSTime);
        }
        private void comboBoxSetupMenuDSCSetupCHSwitchTimer_SelectedIndexChanged(object sender, EventArgs e) {
            // 初期化中フラグがtrueなら含めて処理しない
            if (_Initializing == true) return;
            DataManager dm = YCE02Utility.GetDataManager();
            ComboBox cb = sender as ComboBox;
            // 代入と同時に呼ばれることがあるのでその時は無視する。(添字でチェック)
            if (cb.SelectedIndex < 0) {
                return;
            }
            int CHSwitchTimer = (int)cb.SelectedValue;
            dm.SetData(DataManager.DataManagerID.CHSwitchTimer, CHSwitchTimer);
        }
        private void comboBoxSetupMenuDSCSetupNoActTimer_SelectedIndexChanged(object sender, EventArgs e) {
            // 初期化中フラグがtrueなら含めて処理しない
            if (_Initializing == true) return;
            DataManager dm = YCE02Utility.GetDataManager();
            ComboBox cb = sender as ComboBox;
            // 代入と同時に呼ばれることがあるのでその時は無視する。(添字でチェック)
            if (cb.SelectedIndex < 0) {
                return;
            }
            int NoActTimer = (int)cb.SelectedValue;
            dm.SetData(DataManager.DataManagerID.NoACTTimer, NoActTimer);
        }
        private void comboBoxSetupMenuDSCSetupPOSFixWait_SelectedIndexChanged(object sender, EventArgs e) {
            // 初期化中フラグがtrueなら含めて処理しない
            if (_Initializing == true) return;
            DataManager dm = YCE02Utility.GetDataManager();
            ComboBox cb = sender as ComboBox;
            // 代入と同時に呼ばれることがあるのでその時は無視する。(添字でチェック)
            if (cb.SelectedIndex < 0) {
                return;
            }
            int POSFixWait = (int)cb.SelectedValue;
            dm.SetData(DataManager.DataManagerID.POSFixWait, POSFixWait);
        }
        private void comboBoxSetupMenuDSCSetupIndividual_SelectedIndexChanged(object sender, EventArgs e) {
            // 初期化中フラグがtrueなら含めて処理しない
            if (_Initializing == true) return;
            DataManager dm = YCE02Utility.GetDataManager();
            string name = comboBoxSetupMenuDSCSetupIndividual.SelectedItem as string;
            // Same name-to-bool path as Individual Reply, writing the Individual sound flag.
            Boolean Individual = Convert.ToBoolean(Enum.Parse(typeof(YCE02Utility.Individual), name));
            dm.SetData(DataManager.DataManagerID.Individual, Individual);
        }
        private void comboBoxSetupMenuDSCSetupGroup_SelectedIndexChanged(object sender, EventArgs e) {
            // 初期化中フラグがtrueなら含めて処理しない
            if (_Initializing == true) return;
            DataManager dm = YCE02Utility.GetDataManager();
            string name = comboBoxSetupMenuDSCSetupGroup.SelectedItem as string;
            Boolean Group = Convert.ToBoolean(Enum.Parse(typeof(YCE02Utility.Group), name));
            dm.SetData(DataManager.DataManagerID.Group, Group);
        }
        private void comboBoxSetupMenuDSCSetupPOSRequest_SelectedIndexChanged(object sender, EventArgs e) {
            // 初期化中フラグがtrueなら含めて処理しない
            if (_Initializing == true) return;
            DataManager dm = YCE02Utility.GetDataManager();
            string name = comboBoxSetupMenuDSCSetupPOSRequest.SelectedItem as string;
            Boolean POSRequest = Convert.ToBoolean(Enum.Parse(typeof(YCE02Utility.POSRequest), name));
            dm.SetData(DataManager.DataManagerID.POSRequest, POSRequest);        
        }
        private void comboBoxSetupMenuDSCSetupPOSReport_SelectedIndexChanged(object sender, EventArgs e) {
            // 初期化中フラグがtrueなら含めて処理しない
            if (_Initializing == true) return;
            DataManager dm = YCE02Utility.GetDataManager();
            string name = comboBoxSetupMenuDSCSetupPOSReport.SelectedItem as string;
            Boolean POSReport = Convert.ToBoolean(Enum.Parse(typeof(YCE02Utility.POSReport), name));
            dm.SetData(DataManager.DataManagerID.POSReport, POSReport);
        }
        private void comboBoxSetupMenuDSCSetupPolling_SelectedIndexChanged(object sender, EventArgs e) {
            // 初期化中フラグがtrueなら含めて処理しない
            if (_Initializing == true) return;
            DataManager dm = YCE02Utility.GetDataManager();
            string name = comboBoxSetupMenuDSCSetupPolling.SelectedItem as string;
            Boolean Polling = Convert.ToBoolean(Enum.Parse(typeof(YCE02Utility.Polling), name));
            dm.SetData(DataManager.DataManagerID.Polling, Polling);
        }
        private void comboBoxSetupMenuDSCSetupTestCall_SelectedIndexChanged(object sender, EventArgs e) {
            // 初期化中フラグがtrueなら含めて処理しない
            if (_Initializing == true) return;
            DataManager dm = YCE02Utility.GetDataManager();
            string name = comboBoxSetupMenuDSCSetupTestCall.SelectedItem as string;
            Boolean TestCall = Convert.ToBoolean(Enum.Parse(typeof(YCE02Utility.TestCall), name));
            dm.SetData(DataManager.DataManagerID.TestCall, TestCall);
        }
        private void comboBoxSetupMenuDSCSetupAllShips_SelectedIndexChanged(object sender, EventArgs e) {
            // 初期化中フラグがtrueなら含めて処理しない
            if (_Initializing == true) return;
            DataManager dm = YCE02Utility.GetDataManager();
            string name = comboBoxSetupMenuDSCSetupAllShips.SelectedItem as string;
            Boolean AllShips = Convert.ToBoolean(Enum.Parse(typeof(YCE02Utility.AllShips), name));
            dm.SetData(DataManager.DataManagerID.AllShips, AllShips);
        }
        private void comboBoxSetupMenuDSCSetupGeographic_SelectedIndexChanged(object sender, EventArgs e) {
            // 初期化中フラグがtrueなら含めて処理しない
            if (_Initializing == true) return;
            DataManager dm = YCE02Utility.GetDataManager();
            string name = comboBoxSetupMenuDSCSetupGeographic.SelectedItem as string;
            // Same name-to-bool path, writing the Geographic sound flag. As in the other sound
            // handlers, SelectedItem is read from the named field rather than from sender.
            Boolean Geographic = Convert.ToBoolean(Enum.Parse(typeof(YCE02Utility.Geographic), name));
            dm.SetData(DataManager.DataManagerID.Geographic, Geographic);
        }
        /// <summary>
        /// Status24 is shown while the MMSI box has focus, and Status25 while the Save button has
        /// it.
        /// </summary>
        private void userMMSITextBoxDSCSetupMMSI_Enter(object sender, EventArgs e) {
            YCE02Utility.SetStatusBarMessage(YCE02Resources.Status24);
        }
        private void buttonSetupMenuDSCSetupSaveMMSI_Enter(object sender, EventArgs e) {
            YCE02Utility.SetStatusBarMessage(YCE02Resources.Status25);
        }
        private void comboBoxSetupMenuDSCSetupIndividualReply_Enter(object sender, EventArgs e) {
            YCE02Utility.SetStatusBarMessage(YCE02Resources.Status03);
        }
        private void comboBoxSetupMenuDSCSetupIndividualAck_Enter(object sender, EventArgs e) {
            YCE02Utility.SetStatusBarMessage(YCE02Resources.Status03);
        }
        private void comboBoxSetupMenuDSCSetupIndividualRing_Enter(object sender, EventArgs e) {
            YCE02Utility.SetStatusBarMessage(YCE02Resources.Status03);
        }
        private void comboBoxSetupMenuDSCSetupAutoPOSPolling_Enter(object sender, EventArgs e) {
            YCE02Utility.SetStatusBarMessage(YCE02Resources.Status03);
        }
        private void comboBoxSetupMenuDSCSetupAutoPOSTime_Enter(object sender, EventArgs e) {
            YCE02Utility.SetStatusBarMessage(YCE02Resources.Status03);
        }
        private void comboBoxSetupMenuDSCSetupCHSwitchTimer_Enter(object sender, EventArgs e) {
            YCE02Utility.SetStatusBarMessage(YCE02Resources.Status03);
        }
        private void comboBoxSetupMenuDSCSetupNoActTimer_Enter(object sender, EventArgs e) {
            YCE02Utility.SetStatusBarMessage(YCE02Resources.Status03);
        }
        private void comboBoxSetupMenuDSCSetupPOSFixWait_Enter(object sender, EventArgs e) {
            YCE02Utility.SetStatusBarMessage(YCE02Resources.Status03);
        }
        private void comboBoxSetupMenuDSCSetupIndividual_Enter(object sender, EventArgs e) {
            YCE02Utility.SetStatusBarMessage(YCE02Resources.Status03);
        }
        private void comboBoxSetupMenuDSCSetupGroup_Enter(object sender, EventArgs e) {
            YCE02Utility.SetStatusBarMessage(YCE02Resources.Status03);
        }
        private void comboBoxSetupMenuDSCSetupPOSRequest_Enter(object sender, EventArgs e) {
            YCE02Utility.SetStatusBarMessage(YCE02Resources.Status03);
        }
        private void comboBoxSetupMenuDSCSetupPOSReport_Enter(object sender, EventArgs e) {
            YCE02Utility.SetStatusBarMessage(YCE02Resources.Status03);
        }
        private void comboBoxSetupMenuDSCSetupPolling_Enter(object sender, EventArgs e) {
            YCE02Utility.SetStatusBarMessage(YCE02Resources.Status03);
        }
        private void comboBoxSetupMenuDSCSetupTestCall_Enter(object sender, EventArgs e) {
            YCE02Utility.SetStatusBarMessage(YCE02Resources.Status03);
        }
        private void comboBoxSetupMenuDSCSetupAllShips_Enter(object sender, EventArgs e) {
            YCE02Utility.SetStatusBarMessage(YCE02Resources.Status03);
        }
        private void comboBoxSetupMenuDSCSetupGeographic_Enter(object sender, EventArgs e) {
            YCE02Utility.SetStatusBarMessage(YCE02Resources.Status03);
        }
        /// <summary>
        /// Rejects an empty box, or one shorter than IndividualMMSILength, before any dialog opens.
        /// For example, if that length were 9, an 8-character entry would show the warning and
        /// return here.
        /// </summary>
        private void buttonSetupMenuDSCSetupSaveMMSI_Click(object sender, EventArgs e) {
            if (string.IsNullOrEmpty(userMMSITextBoxDSCSetupMMSI.Text) || 
                userMMSITextBoxDSCSetupMMSI.Text.Length < YCE02Utility.IndividualMMSILength) {
                // エラーメッセージ
                MessageBox.Show(YCE02Resources.Dialog00_03, YCE02Resources.CaptionRegisterMMSI, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // registerMMSI reads this copy, not the box.
            _MMSIToRegister = userMMSITextBoxDSCSetupMMSI.Text;
            // The dialog receives registerMMSI as its Register callback. It decides whether to
            // call it, and reports the outcome back through DoWrite and WriteResult.
            FormRegisterMMSI form = new FormRegisterMMSI(new FormProgramToRadio.Register(registerMMSI));
            form.ShowDialog(this);
            // When a write was attempted and failed, two values are reset: the stored MMSI is
            // replaced with a fixed string of F characters, and the count goes back to 0. This
            // undoes what registerMMSI stored, so Refresh will leave the box and button usable.
            if (form.DoWrite && form.WriteResult == false) {
                DataManager dm = YCE02Utility.GetDataManager();
                dm.SetData(DataManager.DataManagerID.UserMMSI, "FFFFFFFFFF");
                dm.SetData(DataManager.DataManagerID.UserMMSIRegistrationCount, 0);
            }
            // A form shown with ShowDialog is not disposed when it closes.
            form.Dispose();
            // Reloads every control from whatever the DataManager now holds, including the MMSI
            // box and its enabled state.
            Refresh();
        }

        /// <summary>
        /// Uses the MMSI that was in the box when Save MMSI was clicked, which the click handler has
        /// already checked for length.
        /// </summary>
        private void registerMMSI(FormProgramToRadio.AfterWrite afterWriteMMSI) {
            // Runs from inside the modal registration dialog. The MMSI and a count of 1 are stored
            // before the radio is contacted, so they stay set until the click handler's failure
            // branch resets them.
            DataManager dm = YCE02Utility.GetDataManager();
            dm.SetData(DataManager.DataManagerID.UserMMSI, _MMSIToRegister);
            dm.SetData(DataManager.DataManagerID.UserMMSIRegistrationCount, 1);
            // afterWriteMMSI is passed on unchanged, so the caller learns the write's outcome
            // through its own callback.
            FormProgramToRadio form = new FormProgramToRadio(
                YCE02Utility.WriteMode.MMSIRegister, afterWriteMMSI);
            // Init decides whether the write can start. On success the form stays hidden and
            // programToRadio runs the write; otherwise a warning is shown and programToRadio is
            // not called.
            if (form.Init(true, true)) {
                form.Visible = false;
                form.programToRadio();
            } else {
                // データが送れなかったのでエラーを吐いて終了
                MessageBox.Show(
                    YCE02Resources.Dialog01_14,
                    YCE02Resources.CaptionRegisterMMSI,
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void userMMSITextBoxDSCSetupMMSI_Leave(object sender, EventArgs e) {
        }
        #endregion

    }
}
