/*
 * Shows a borderless numeric keypad that types into the shared Global.txtPwdInput text box.
 * InitPanel shuffles the digits 0–9 across the ten Num picture boxes. Each box's digit goes in its
 * Tag, and its image comes from the entry assembly's resources. Clicks append a Tag or drop the
 * last character, and hover handlers swap images chosen by the same Tag. The form closes when it
 * loses focus or when the × label is clicked.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Resources;
using System.Windows.Forms;

using veldadex.comm;

namespace veldadex.trans.form.system
{
    public partial class FrmPwdInputPanelNum : PopupForm
    {
        private System.Windows.Forms.Label lbClose;
        private System.Windows.Forms.PictureBox btnNum1;
        private System.Windows.Forms.PictureBox btnNum2;
        private System.Windows.Forms.PictureBox btnNum3;
        private System.Windows.Forms.PictureBox btnNum4;
        private System.Windows.Forms.PictureBox btnNum5;
        private System.Windows.Forms.PictureBox btnNum6;
        private System.Windows.Forms.PictureBox btnNum7;
        private System.Windows.Forms.PictureBox btnNum8;
        private System.Windows.Forms.PictureBox btnNum9;
        private System.Windows.Forms.PictureBox btnNum10;
        private System.Windows.Forms.PictureBox btnBack;

        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private Hashtable HtShowValue = new Hashtable();
        
        private Assembly myAssem = null;
        private ResourceManager rm = null;

        public FrmPwdInputPanelNum()
        {
            InitializeComponent();

             // Manual placement makes the form open at whatever Location is set before it is
             // shown.
             StartPosition = FormStartPosition.Manual;

            InitPanel();
        }  

        /// <summary>
        /// Only the array's length is used, not its contents. Random values in [0, n) are kept the
        /// first time each appears, so the result is a permutation of 0..n-1; for n = 3 it might be
        /// {2, 0, 1}.
        /// </summary>
        private int[] RandomSort(int[] array)
        {
            int n = array.Length;
            List<int> rndNums = new List<int>();
            int[] newArray = new int[n];
            Random rnd = new Random();
            int index = 0;
            while (rndNums.Count < n)
            {
                int nextNum = rnd.Next(0, n);
                if (!rndNums.Contains(nextNum))
                {
                    rndNums.Add(nextNum);
                    newArray[index] = nextNum;
                    index++;
                }
            }
            return newArray;
        }

        private void btnDel_Click(object sender, EventArgs e)
        {
            // An empty text is left unchanged.
            int len = Global.txtPwdInput.Text.Length;
            if (len >= 1)
            {
                //删除最后一个
                Global.txtPwdInput.Text = Global.txtPwdInput.Text.Substring(0, len - 1);
            }
        }

        private void button_Click(object sender, EventArgs e)
        {
            // A MaxLength of 0 means no limit. Otherwise a digit is added only while
            // CommUtil.GetBytesLen reports less than MaxLength, so with a limit of 6 and a
            // reported 5, one more digit goes in and later clicks do nothing.
            if (Global.txtPwdInput.MaxLength == 0 || CommUtil.GetBytesLen(Global.txtPwdInput.Text) < Global.txtPwdInput.MaxLength)
            {
                PictureBox p = (PictureBox)sender;
                // The Tag holds the digit string that InitPanel paired with this box's image, so
                // the appended value matches what the box shows.
                string v = (string)p.Tag;
                Global.txtPwdInput.Text += v;
            }
        }

        private void LoadData()
        {
            HtShowValue = new Hashtable();
            HtShowValue.Add("0", "0");
            HtShowValue.Add("1", "1");
            HtShowValue.Add("2", "2");
            HtShowValue.Add("3", "3");
            HtShowValue.Add("4", "4");
            HtShowValue.Add("5", "5");
            HtShowValue.Add("6", "6");
            HtShowValue.Add("7", "7");
            HtShowValue.Add("8", "8");
            HtShowValue.Add("9", "9");
        }

        private void InitPanel()
        {
            // Only the length 10 matters here; RandomSort returns a shuffled 0..9 in its place.
            int[] nums = new int[10];
            nums = RandomSort(nums);
            LoadData();

            myAssem = Assembly.GetEntryAssembly();
            rm = new ResourceManager("veldadex.Properties.Resources", myAssem);
            btnBack.BackgroundImage = (Image)rm.GetObject("back");

            int i = 0;
            try
            {
                // Controls are visited in the order they were added. btnBack is skipped because
                // its name lacks Num, so btnNum10, added first, gets nums[0]; if that is 7, it
                // shows and types 7.
                foreach (Control c in Controls)
                {
                    if (c is PictureBox)
                    {
                        PictureBox btn = (PictureBox)c;
                        if (btn.Name.Contains("Num"))
                        {
                            if (i < 10) //显示数字键
                            {
                                btn.BackgroundImage = (Image)rm.GetObject("_" + nums[i].ToString() + "_num");
                                btn.Tag = nums[i].ToString();
                                i++;
                            }
                        }
                    }
                }//end foreach
            }
            catch (Exception ex)
            {
                // An exception here is passed to CommUtil.GetExceptionMsg, and boxes not yet
                // reached keep no image or Tag.
                CommUtil.GetExceptionMsg(ex);
            }

            LostFocus += new EventHandler(FrmPwdInputPanel_LostFocus);
        }

        void FrmPwdInputPanel_LostFocus(object sender, EventArgs e)
        {
            Close();
        }

        private void lbClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void lbClose_MouseMove(object sender, MouseEventArgs e)
        {
            lbClose.ForeColor = SystemColors.ControlDarkDark;
        }

        private void lbClose_MouseLeave(object sender, EventArgs e)
        {
            lbClose.ForeColor = SystemColors.ControlDark;
        }

        private void btnBack_MouseMove(object sender, MouseEventArgs e)
        {
            btnBack.BackgroundImage = (Image)rm.GetObject("back_s");
        }

        private void btnBack_MouseLeave(object sender, EventArgs e)
        {
            btnBack.BackgroundImage = (Image)rm.GetObject("back");
        }

        private void btn_MouseMove(object sender, MouseEventArgs e)
        {
            PictureBox btn = (PictureBox)sender;
            // The image name comes from the Tag, so Tag "4" shows _4_numb on hover and _4_num on
            // leave; this depends on InitPanel having set the Tag.
            if (btn.Name.Contains("Num"))
            {
                string val = btn.Tag.ToString();
                btn.BackgroundImage = (Image)rm.GetObject("_" + val + "_numb");
            }
        }

        private void btn_MouseLeave(object sender, EventArgs e)
        {
            PictureBox btn = (PictureBox)sender;
            if (btn.Name.Contains("Num"))
            {
                string val = btn.Tag.ToString();
                btn.BackgroundImage = (Image)rm.GetObject("_" + val + "_num");
            }
        }

    } //end FrmPwdInputPanelNum
}
