using System.Windows.Forms;

namespace SolviTra.Control
{
    public static class CustomMessageBox
    {
        /// <summary>
        /// Modal box with the text, the caption and OK; the error icon when isError is set.
        /// </summary>
        public static void Show(string text, string caption, bool isError)
        {
            MessageBox.Show(text, caption, MessageBoxButtons.OK, isError ? MessageBoxIcon.Error : MessageBoxIcon.None);
        }
    }
}
