using System.Windows.Forms;

namespace NorneLin
{
    public partial class MainForm
    {
        /// <summary>
        /// The trace: each Append adds one entry at the end, an RTF fragment of _serialWrite,
        /// _serialRead or _systemError in the colours of the _beginRtf table, or plain text read
        /// from the phone, which shows as a read.
        /// </summary>
        public class RichTextBoxEx : RichTextBox
        {
            public void Append(string entry)
            {
                if (!entry.StartsWith("\\"))
                {
                    string text = entry.TrimEnd('\r', '\n').Replace("\\", "\\\\").Replace("{", "\\{").Replace("}", "\\}");
                    entry = string.Format(_serialRead, text.Replace("\r\n", "\\par ").Replace("\n", "\\par "));
                }
                Select(TextLength, 0);
                SelectedRtf = _beginRtf + "\\par\n" + entry + "}";
                ScrollToCaret();
            }
        }
    }
}
