using System.Windows.Forms;

namespace SYVILIA
{
    /// <summary>
    /// Text box for an MMSI: only digits and editing keys can be typed
    /// </summary>
    public class UserMMSITextBox : TextBox
    {
        #region Method

        /// <summary>
        /// Drops every typed character that is neither a digit nor an editing key
        /// </summary>
        /// <param name="e">Key press</param>
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            if ((e.KeyChar < '0' || e.KeyChar > '9') && !char.IsControl(e.KeyChar))
            {
                e.Handled = true;
            }
            base.OnKeyPress(e);
        }

        #endregion
    }
}
