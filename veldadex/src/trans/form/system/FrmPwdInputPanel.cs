/*
 * Shows an on-screen password keyboard whose letter, digit and symbol keys get a fresh random
 * order each time the panel is built, and types into Global.txtPwdInput. The constructor runs
 * InitPanel, which shuffles key positions with RandomSort, fills the key table, loads images from
 * the entry assembly's resources and stores each key's character in its Tag. A click appends that
 * Tag text. Shift and Caps rewrite every key's Tag and image through ConvertCharState or
 * btnCaps_Click, and the hover handlers swap images by the same rules. The shift state lives in
 * btnShift.Tag ("l" or "r"), so every handler reads it from there.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Reflection;
using System.Resources;
using System.Security.Cryptography;
using veldadex.comm;

namespace veldadex.trans.form.system
{
    public partial class FrmPwdInputPanel : PopupForm 
    {
        /// <summary>
        /// Maps each digit or symbol key id ("0" to "10", "msk1" to "msk10") to its unshifted and
        /// shifted characters joined by the letter 'a'. LoadData builds it, and GetMskText and
        /// GetKey read it.
        /// </summary>
        Hashtable HtShowValue = new Hashtable();

        private bool b_Shift = false;
        /// <summary>
        /// Caps lock state. Only the lbClose path copies it to Global.IsCapsLocekd.
        /// </summary>
        private bool b_CapsLocked = false;
        Assembly myAssem = null;
        /// <summary>
        /// Resource manager over the entry assembly's Properties resources. It stays null until
        /// InitPanel runs, so no image lookup works before the constructor finishes.
        /// </summary>
        ResourceManager rm = null;

        public FrmPwdInputPanel()
        {
            InitializeComponent();
            // With a manual start position the form opens at whatever Location is set, instead of
            // being centred by Windows Forms.
            StartPosition = FormStartPosition.Manual;
            // InitPanel walks the Controls collection, so it must run after InitializeComponent
            // has created and added the keys.
            InitPanel();
        }

        /// <summary>
        /// 数组排序
        /// </summary>
        /// <param name="array"></param>
        /// <returns></returns>
        int[] RandomSort(int[] array)
        {
            // Only the array's length is used, and the result is a random permutation of 0 to
            // length-1. For length 4 it might return {2,0,3,1}. Length 0 returns an empty array
            // without drawing.
            int length = array.Length;

            List<int> List = new List<int>();
            int[] NewArray = new int[length];

            using (RandomNumberGenerator R = RandomNumberGenerator.Create())
            {
                byte[] buf = new byte[4];
                int iSet = 0;
                while (List.Count < length)
                {
                    R.GetBytes(buf);
                    // Each draw is reduced modulo length, and values already taken are drawn
                    // again, so the loop stops once every index has been placed.
                    int nNext = (int)(BitConverter.ToUInt32(buf, 0) % (uint)length);
                    if (!List.Contains(nNext))
                    {
                        List.Add(nNext);
                        // iSet is the next free slot and always equals List.Count.
                        NewArray[iSet] = nNext;
                        ++iSet;
                    }
                }
            }
            return NewArray;
        }

        private void btnDel_Click(object sender, EventArgs e)
        {
            // Backspace removes the final character. Empty text is left unchanged.
            int nLen = Global.txtPwdInput .Text.Length;
            if (nLen >= 1)
                Global.txtPwdInput.Text = Global.txtPwdInput.Text.Substring(0, nLen - 1);
        }

        private void btnCaps_Click(object sender, EventArgs e)
        {
            b_CapsLocked = !b_CapsLocked;
            btnCaps.BackgroundImage = b_CapsLocked ? (Image)rm.GetObject("caps_s") : (Image)rm.GetObject("caps");
            foreach (Control c in Controls)
            {
                if (c is PictureBox)
                {
                    PictureBox p = (PictureBox)c;
                    if (p.Name.Contains("Char"))
                    {
                        // A letter is lower case when shift and caps agree: shift "l" without
                        // caps, or shift "r" with caps. Otherwise it is upper case and shown with
                        // the "_s" image. For example, caps on with shift "r" gives lower case.
                        if (btnShift.Tag.ToString() == "l" && !b_CapsLocked ||
                            btnShift.Tag.ToString() == "r" && b_CapsLocked)
                        {
                            // Image names always use the lower-case letter, with "_s" added for
                            // the capital image.
                            p.Tag = p.Tag.ToString().ToLower();
                            p.BackgroundImage = (Image)rm.GetObject(p.Tag.ToString().ToLower());
                        }
                        else
                        {
                            p.Tag = p.Tag.ToString().ToUpper();
                            p.BackgroundImage = (Image)rm.GetObject(p.Tag.ToString().ToLower() + "_s");
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Re-derives every key after Shift changes. Letters follow the same rule as btnCaps_Click.
        /// Digit and symbol keys recover their table id from the current Tag with GetKey, then take
        /// the left or right character.
        /// </summary>
        private void ConvertCharState()
        {
            foreach (Control c in Controls)
            {
                if (c is PictureBox)
                {
                    PictureBox p = (PictureBox)c;
                    if (p.Name.Contains("Char"))
                    {
                        if (btnShift.Tag.ToString() == "l" && !b_CapsLocked ||
                            btnShift.Tag.ToString() == "r" && b_CapsLocked)
                        {
                            p.Tag = p.Tag.ToString().ToLower();
                            p.BackgroundImage = (Image)rm.GetObject(p.Tag.ToString().ToLower());
                        }
                        else
                        {
                            p.Tag = p.Tag.ToString().ToUpper();
                            p.BackgroundImage = (Image)rm.GetObject(p.Tag.ToString().ToLower() + "_s");
                        }
                    }
                    else if (p.Name.Contains("Num"))
                    {
                        // Example: Tag "3" gives id "3", and with shift "r" the Tag becomes "$"
                        // and the image becomes "_3_s".
                        string nKey = GetKey(p.Tag.ToString());
                        if (btnShift.Tag.ToString() == "l")
                        {
                            p.Tag = GetMskText(nKey, "l");
                            p.BackgroundImage = (Image)rm.GetObject( "_" + nKey );
                        }
                        else
                        {
                            p.Tag = GetMskText(nKey, "r");
                            p.BackgroundImage = (Image)rm.GetObject("_" + nKey + "_s"); 
                        }
                    }
                    else if (p.Name.Contains("Msk"))
                    {
                        string nKey = GetKey(p.Tag.ToString());
                        if (btnShift.Tag.ToString() == "l")
                        {
                            p.Tag = GetMskText(nKey, "l");
                            // Symbol images are named by table id, such as "msk4" or "msk4_s",
                            // while digit-row images carry a leading underscore.
                            p.BackgroundImage = (Image)rm.GetObject(nKey);
                        }
                        else
                        {
                            p.Tag = GetMskText(nKey, "r");
                            p.BackgroundImage = (Image)rm.GetObject(nKey + "_s");
                        }
                    }
                }
            }
        }

        private void btnShift_Click(object sender, EventArgs e)
        {
            b_Shift = !b_Shift;
            // The image is chosen from the tag before it flips, so going from "l" to "r" shows the
            // pressed "shift_s" image.
            btnShift.BackgroundImage = System.Convert.ToString(btnShift.Tag) == "l" ? (Image)rm.GetObject("shift_s") : (Image)rm.GetObject("shift");
            btnShift.Tag = btnShift.Tag.ToString() == "l" ? "r" : "l";
            // The tag must be flipped first because ConvertCharState reads btnShift.Tag.
            ConvertCharState();
        }

        private void button_Click(object sender, EventArgs e)
        {
            // A MaxLength of 0 means no limit. Otherwise the limit is compared with the value
            // CommUtil.GetBytesLen returns for the text, not with the character count.
            if ( Global.txtPwdInput.MaxLength == 0 || CommUtil.GetBytesLen(Global.txtPwdInput.Text) < Global.txtPwdInput.MaxLength)
            {
                PictureBox p = (PictureBox)sender;
                // Tag holds the exact character the key types in the current shift and caps state.
                string Key = (string)p.Tag;
                Global.txtPwdInput.Text += Key;
            }
            // Shift is one-shot: after any key press while it is engaged, a simulated click
            // releases it. This happens even when the length check skipped the append.
            if (Convert.ToString( btnShift.Tag ) == "r" )
                btnShift_Click( null,null );
        }

        void LoadData()
        {
            // Each value is "unshifted a shifted". Keys "0" to "10" are the digit row, where "10"
            // is the backquote key, and "msk1" to "msk10" are the symbol keys.
            HtShowValue = new Hashtable();
            HtShowValue.Add("0", "0a!");
            HtShowValue.Add("1", "1a@");
            HtShowValue.Add("2", "2a#");
            HtShowValue.Add("3", "3a$");
            HtShowValue.Add("4", "4a%");
            HtShowValue.Add("5", "5a^");
            HtShowValue.Add("6", "6a&");
            HtShowValue.Add("7", "7a*");
            HtShowValue.Add("8", "8a(");
            HtShowValue.Add("9", "9a)");
            HtShowValue.Add("10", "`a~");

            HtShowValue.Add("msk1", "/a?");
            HtShowValue.Add("msk2", "=a+");
            HtShowValue.Add("msk3", "]a}");
            HtShowValue.Add("msk4", ";a:");
            HtShowValue.Add("msk5", "-a_");
            HtShowValue.Add("msk6", ".a>");
            HtShowValue.Add("msk7", "[a{");
            HtShowValue.Add("msk8", ",a<");
            // In C# "\a" is a single escape character, so this value has no 'a' separator.
            // GetMskText and GetKey therefore handle it separately as backslash and pipe.
            HtShowValue.Add("msk9", "\a|");
            HtShowValue.Add("msk10", "'a\"");
        }

        /// <summary>
        /// Returns the left character for shift "l" and the right one otherwise, or "" for an
        /// unknown id. Example: ("msk2","r") splits "=a+" into "=" and "+" and returns "+".
        /// </summary>
        string GetMskText(string v_msk, string v_shift)
        {
            if (HtShowValue.Contains(v_msk))
            {
                string vValue = (string)HtShowValue[v_msk];
                string[] vs = vValue.Split('a');
                if (vValue == "\a|")
                {
                    if (v_shift == "l")
                        return "\\";
                    else
                        return "|";
                }
                else
                {
                    if (v_shift == "l")
                        return vs[0].ToString();
                    else
                        return vs[1].ToString();
                }
            }
            else
                return "";
        }

        /// <summary>
        /// Reverse lookup: returns the id whose left or right character equals the tag, or "" if
        /// none does. Every character in the table is distinct, so at most one entry matches and
        /// the Hashtable's enumeration order does not matter. Example: "~" returns "10".
        /// </summary>
        string GetKey(string v_tag)
        {
            foreach (DictionaryEntry de in HtShowValue)
            {
                string strValue = (string)de.Value;
                string[] vs = strValue.Split('a');
                if (strValue == "\a|")
                { 
                    if(v_tag == "\\" || v_tag == "|")
                        return "msk9";
                }
                else
                {
                    if (v_tag == vs[0].ToString() || v_tag == vs[1].ToString())
                        return (string)de.Key;
                }
            }
            return "";
        }

        private void InitPanel()
        {
            // Three separate shuffles: 11 digit-row keys, 26 letter keys and 10 symbol keys.
            // Positions change every time a panel is constructed.
            int[] arrNumd = RandomSort(new int[11]);
            int[] arrChard = RandomSort(new int[26]);
            int[] arrMskd = RandomSort(new int[10]);

            // LoadData must come before the loop because GetMskText reads the table it fills.
            LoadData();
            myAssem = Assembly.GetEntryAssembly();
            rm = new ResourceManager("veldadex.Properties.Resources", myAssem);
            btnShift.BackgroundImage = (Image)rm.GetObject("shift");
            // Starting shift state. Every handler compares against this tag, so it has to be set
            // before the panel receives mouse events.
            btnShift.Tag = "l";
            btnCaps.BackgroundImage = (Image)rm.GetObject("caps");
            btnBack.BackgroundImage = (Image)rm.GetObject("back");
            int n_Num = 0;  //起始数字键盘从0开始
            int n_Char = 0; //起始字母键盘从0开始
            int n_Msk = 0;
            try
            {
                // Keys are filled in Controls order, which is the order the designer added them,
                // so the n-th key of each group gets the n-th shuffled value.
                foreach (Control c in Controls)
                {
                    if (c is PictureBox)
                    {
                        PictureBox p = (PictureBox)c;
                        if (p.Name.Contains("Char"))
                        {
                            // The counters stop at each group's size, so any extra control with a
                            // matching name keeps its designer settings instead of indexing past
                            // the array.
                            if (n_Char < 26)
                            {
                                // 65 is 'A'. Example: a shuffled value of 2 gives "c", used both
                                // as the Tag and as the image name.
                                string s_Char = ((char)(65 + arrChard[n_Char])).ToString().ToLower();
                                p.BackgroundImage = (Image)rm.GetObject(s_Char);
                                p.Tag = s_Char;
                                ++n_Char;
                            }
                        }
                        else if (p.Name.Contains("Num"))
                        {
                            if (n_Num < 11)
                            {
                                // Example: a shuffled value of 10 gives image "_10" and Tag "`".
                                string m_Num = arrNumd[n_Num].ToString();
                                p.BackgroundImage = (Image)rm.GetObject("_" + m_Num);
                                p.Tag = GetMskText(m_Num, "l");
                                ++n_Num;
                            }
                        }
                        else if (p.Name.Contains("Msk"))
                        {
                            if (n_Msk < 10)
                            {
                                // Shuffled values start at 0 but ids start at 1, so 0 becomes
                                // "msk1".
                                int Order = arrMskd[n_Msk] + 1;
                                string s_Msk = "msk" + Order;
                                p.BackgroundImage = (Image)rm.GetObject(s_Msk);
                                p.Tag = GetMskText(s_Msk, "l");
                                ++n_Msk;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // A failure here goes to CommUtil.GetExceptionMsg and setup continues. Keys not
                // reached before the exception keep their designer tags.
                CommUtil.GetExceptionMsg(ex);
            }
            // The panel closes when it loses focus. Unlike lbClose, this path does not copy the
            // caps state to Global.
            LostFocus += new System.EventHandler(FrmPwdInputPanel_LostFocus);
        }

        void FrmPwdInputPanel_LostFocus(object sender, EventArgs e)
        {
            // 失去焦点时关闭
            this.Close();
        }

        private void lbClose_Click(object sender, EventArgs e)
        {
            // Stores the caps state before closing so it outlives this panel instance.
            Global.IsCapsLocekd = b_CapsLocked;
            this.Close();
        }

        private void lbClose_MouseMove(object sender, MouseEventArgs e)
        {
            this.lbClose.ForeColor = SystemColors.ControlDarkDark;
        }

        private void lbClose_MouseLeave(object sender, EventArgs e)
        {
            this.lbClose.ForeColor = SystemColors.ControlDark;
        }

        private void btnShift_MouseMove(object sender, MouseEventArgs e)
        {
            // The hover image applies only while shift is released. When shift is engaged, the
            // pressed image stays shown.
            if (Convert.ToString(btnShift.Tag) == "l")
            {
                btnShift.BackgroundImage = (Image)rm.GetObject("shift_s");
            }
        }

        private void btnShift_MouseLeave(object sender, EventArgs e)
        {
            if (Convert.ToString(btnShift.Tag) == "l")
            {
                btnShift.BackgroundImage = (Image)rm.GetObject("shift");
            }
        }

        private void btnBack_MouseMove(object sender, MouseEventArgs e)
        {
            btnBack.BackgroundImage = (Image)rm.GetObject("back_s");
        }

        private void btnBack_MouseLeave(object sender, EventArgs e)
        {
            btnBack.BackgroundImage = (Image)rm.GetObject("back");
        }

        private void btnLock_MouseLeave(object sender, EventArgs e)
        {
            // While caps is locked the pressed image stays, so hovering does not change it.
            if(! b_CapsLocked)
             btnCaps.BackgroundImage = (Image)rm.GetObject("caps");
        }

        private void btnLock_MouseMove(object sender, MouseEventArgs e)
        {
            if (!b_CapsLocked)
                btnCaps.BackgroundImage = (Image)rm.GetObject("caps_s");
        }

        private void btn_MouseMove(object sender, MouseEventArgs e)
        {
            PictureBox pic = (PictureBox)sender;
            if (pic.Name.Contains("Char"))
            {
                string s_Char = pic.Tag.ToString().ToLower();
                // Same rule as btnCaps_Click, choosing between the hover images "_b" and "_b_s".
                if (btnShift.Tag.ToString() == "l" && !b_CapsLocked ||
                            btnShift.Tag.ToString() == "r" && b_CapsLocked)
                {
                    pic.BackgroundImage = (Image)rm.GetObject(s_Char + "_b");
                }
                else
                {
                    pic.BackgroundImage = (Image)rm.GetObject(s_Char + "_b_s");
                }
            }
            else
            {
                if (pic.Name.Contains("Num"))
                {
                    // Example: Tag "(" maps to id "8", giving the hover image "_8_b_s" while shift
                    // is "r".
                    string keyID = GetKey(pic.Tag.ToString());
                    if (btnShift.Tag.ToString() == "l")
                    {
                        pic.BackgroundImage = (Image)rm.GetObject("_" + keyID + "_b");
                    }
                    else
                    {
                        pic.BackgroundImage = (Image)rm.GetObject("_" + keyID + "_b_s");
                    }
                }
                else if (pic.Name.Contains("Msk"))
                {
                    string keyID = GetKey(pic.Tag.ToString());
                    if (btnShift.Tag.ToString() == "l")
                    {
                        pic.BackgroundImage = (Image)rm.GetObject(keyID + "_b");
                    }
                    else
                    {
                        pic.BackgroundImage = (Image)rm.GetObject(keyID + "_b_s");
                    }
                }
            }
        }

        private void btn_MouseLeave(object sender, EventArgs e)
        {
            PictureBox pic = (PictureBox)sender;
            // Restores the non-hover images using the same naming as ConvertCharState.
            if (pic.Name.Contains("Char"))
            {
                string s_Char = pic.Tag.ToString().ToLower();
                if (btnShift.Tag.ToString() == "l" && !b_CapsLocked ||
                            btnShift.Tag.ToString() == "r" && b_CapsLocked)
                {
                    pic.BackgroundImage = (Image)rm.GetObject(s_Char);
                }
                else
                {
                    pic.BackgroundImage = (Image)rm.GetObject(s_Char + "_s");
                }
            }
            else
            {
                if (pic.Name.Contains("Num"))
                {
                    string keyID = GetKey(pic.Tag.ToString());
                    if (btnShift.Tag.ToString() == "l")
                    {
                        pic.BackgroundImage = (Image)rm.GetObject("_" + keyID);
                    }
                    else
                    {
                        pic.BackgroundImage = (Image)rm.GetObject("_" + keyID + "_s");
                    }
                }
                else if (pic.Name.Contains("Msk"))
                {
                    string keyID = GetKey(pic.Tag.ToString());
                    if (btnShift.Tag.ToString() == "l")
                    {
                        pic.BackgroundImage = (Image)rm.GetObject(keyID);
                    }
                    else
                    {
                        pic.BackgroundImage = (Image)rm.GetObject(keyID + "_s");
                    }
                }
            }
        }
    }
}
