/*
 * Provides static checks for WinForms input controls, plus KeyPress filters that limit what can be
 * typed into a text box. Each check reads a control's current value; on failure it moves focus to
 * that control through Focus, which also brings its tab page forward, and shows a tip made of the
 * caller's field label tipStr and a message fetched through Local.GetString. Most checks return
 * true when the input is acceptable, but the IsNull overloads return true when the input is
 * missing, so callers negate them. Format checks such as IsEmail or IsPhone let a null box or
 * empty text pass, leaving presence to IsNull. The two Set methods switch a text box between the
 * two KeyPress filters and turn off its shortcuts.
 */
namespace Zalrilia.UserManage.UI
{
    using Zalrilia.UserManage.Toys;
    using Zalrilia.UserManage.UI.Forms;
    using System;
    using System.Data;
    using System.Runtime.CompilerServices;
    using System.Text;
    using System.Text.RegularExpressions;
    using System.Windows.Forms;

    public static class InputValidate
    {
        /// <summary>
        /// Digits with an optional single dot and optional trailing digits, so "12" and "12." match
        /// but ".5" and "-1" do not.
        /// </summary>
        public const string RegexStr_Double = @"^\d+\.?\d*$";
        public const string RegexStr_Email = @"^\w+((-\w+)|(\.\w+))*\@[A-Za-z0-9]+((\.|-)[A-Za-z0-9]+)*\.[A-Za-z0-9]+$";
        /// <summary>
        /// An optional plus sign, one to three leading digits, an optional space, then one or more
        /// runs of digits or spaces, each run optionally led by a hyphen.
        /// </summary>
        public const string RegexStr_Fax = @"^[+]{0,1}(\d){1,3}[ ]?([-]?((\d)|[ ]){1,12})+$";
        /// <summary>
        /// Eighteen characters: six digits starting non-zero, a four-digit year starting non-zero,
        /// a month 01 to 12, a two-digit day, three digits, and a final digit or uppercase X.
        /// </summary>
        public const string RegexStr_ICard = @"^[1-9]\d{5}[1-9]\d{3}((0\d)|(1[0-2]))(([0|1|2]\d)|3[0-1])\d{3}([0-9]|X)$";
        /// <summary>
        /// One to eighteen ASCII letters or digits, with no spaces or punctuation.
        /// </summary>
        public const string RegexStr_IDNumber = "^[0-9a-zA-Z]{1,18}$";
        /// <summary>
        /// One or more digits only, so a sign or a decimal point fails.
        /// </summary>
        public const string RegexStr_Int = @"^\d+$";
        public const string RegexStr_LoginID = "^[0-9a-zA-Z_]{1,19}$";
        public const string RegexStr_LoginID50 = "^[0-9a-zA-Z]{1,24}$";
        /// <summary>
        /// A letter followed by 2 to 19 letters or digits, for 3 to 20 characters in all; "a12"
        /// matches and "1ab" does not.
        /// </summary>
        public const string RegexStr_LoginID_AccountServer = @"^[a-zA-Z]{1,1}[0-9a-zA-Z]{2,19}$";
        /// <summary>
        /// Three to sixteen ASCII letters or digits.
        /// </summary>
        public const string RegexStr_LoginPWD = "^[0-9a-zA-Z]{3,16}$";
        /// <summary>
        /// Not anchored, so it matches when a P plus seven digits or a G plus eight digits appears
        /// anywhere in the text.
        /// </summary>
        public const string RegexStr_PassPort = @"(P\d{7})|(G\d{8})";
        /// <summary>
        /// Not anchored, so IsMatch succeeds when the text holds at least one word character
        /// anywhere.
        /// </summary>
        public const string RegexStr_Password = @"\w";
        /// <summary>
        /// An optional prefix of a country code and an area code starting with 0, a 7 or 8 digit
        /// number, and an optional hyphen and extension of three or more digits; "010-12345678"
        /// matches.
        /// </summary>
        public const string RegexStr_Phone = @"^(([0\+]\d{2,3}-)?(0\d{2,3})-)?(\d{7,8})(-(\d{3,}))?$";
        /// <summary>
        /// 13 followed by any digit, or 158 or 159, an optional hyphen, five digits, then either
        /// three digits or three asterisks; "13812345678" matches.
        /// </summary>
        public const string RegexStr_TelPhone = @"^(?:13\d|15[89])-?\d{5}(\d{3}|\*{3})$";

        /// <summary>
        /// Scans the characters and returns false at the first one that fails the range test; an
        /// empty string yields true. TAPasswordIsAcceptable50 reaches it only for all-digit text,
        /// and a digit already fails the test on its first character, so it returns false there.
        /// </summary>
        private static bool AllIsChar(string str)
        {
            char[] chArray = new char[str.Length];
            chArray = str.ToCharArray();
            int index = 0;
            while (index < chArray.Length)
            {
                if ((((chArray[index] < 'A') || (chArray[index] > 'Z')) && (chArray[index] < 'a')) || (chArray[index] > 'z'))
                {
                    return false;
                }
                index++;
            }
            return true;
        }

        /// <summary>
        /// Succeeds only when time1 is strictly later than time2; equal values fail and focus moves
        /// to time1.
        /// </summary>
        public static bool DateTimeMustBigger(IWin32Window owner, DateTimePicker time1, DateTimePicker time2, string tipStr1, string tipStr2)
        {
            if (time1.Value <= time2.Value)
            {
                Focus(time1);
                FrMessageBox.ShowTip(owner, string.Format("{0} {1} {2}", tipStr1, Local.GetString(new string[] { "Str_Must", "Str_Bigger" }), tipStr2));
                return false;
            }
            return true;
        }

        /// <summary>
        /// Mirror of DateTimeMustBigger: time1 must be strictly earlier than time2, and equal
        /// values fail.
        /// </summary>
        public static bool DateTimeMustLess(IWin32Window owner, DateTimePicker time1, DateTimePicker time2, string tipStr1, string tipStr2)
        {
            if (time1.Value >= time2.Value)
            {
                Focus(time1);
                FrMessageBox.ShowTip(owner, string.Format("{0} {1} {2}", tipStr1, Local.GetString(new string[] { "Str_Must", "Str_Lest" }), tipStr2));
                return false;
            }
            return true;
        }

        /// <summary>
        /// Before focusing, walks up the parent chain to the nearest TabPage and makes it the
        /// selected tab of its TabControl, so a control on a hidden tab becomes visible. The loop
        /// stops at the first TabPage, so when tab controls are nested only the innermost tab is
        /// switched. A null control does nothing, which lets the checks call Focus on a null
        /// argument.
        /// </summary>
        public static void Focus(Control c)
        {
            if (c != null)
            {
                Control parent = null;
                for (parent = c.Parent; parent != null; parent = parent.Parent)
                {
                    TabPage page = parent as TabPage;
                    if (page != null)
                    {
                        TabControl owner = page.Parent as TabControl;
                        if (owner != null)
                        {
                            owner.SelectedTab = page;
                        }
                        break;
                    }
                }
                c.Focus();
            }
        }

        /// <summary>
        /// A null radio list fails. Focus(null) is then a no-op, but the tip is still shown.
        /// </summary>
        public static bool HasChecked(IWin32Window owner, Zalrilia.Windows.Forms.CSForm.UserControl.RadioList radios, string tipStr)
        {
            if ((radios != null) && radios.HasChecked)
            {
                return true;
            }
            Focus(radios);
            FrMessageBox.ShowTip(owner, string.Format("{0} {1}", tipStr, Local.GetString("Str_HaveNotSelected")));
            return false;
        }

        /// <summary>
        /// A tree with no nodes passes because there is nothing to check; a non-empty tree needs at
        /// least one checked node, and a null tree fails.
        /// </summary>
        public static bool HasChecked(IWin32Window owner, Zalrilia.Windows.Forms.CSForm.UserControl.TreeView tv, string tipStr)
        {
            if (((tv != null) && (tv.Nodes.Count == 0)) || ((tv != null) && tv.HasCheckedNode()))
            {
                return true;
            }
            Focus(tv);
            FrMessageBox.ShowTip(owner, string.Format("{0} {1}", tipStr, Local.GetString("Str_HaveNotSelected")));
            return false;
        }

        /// <summary>
        /// Passes when at least one item is checked; a selected but unchecked item does not count.
        /// </summary>
        public static bool HasChecked(IWin32Window owner, CheckedListBox cklistbox, string tipStr)
        {
            if ((cklistbox != null) && (cklistbox.CheckedItems.Count > 0))
            {
                return true;
            }
            Focus(cklistbox);
            FrMessageBox.ShowTip(owner, string.Format("{0} {1}", tipStr, Local.GetString("Str_HaveNotSelected")));
            return false;
        }

        /// <summary>
        /// Checks presence first and then the format. The regex runs on the untrimmed text, so a
        /// leading or trailing space makes the value fail.
        /// </summary>
        public static bool IDNumberIsAcceptable(IWin32Window owner, TextBox textEdit, string tipStr)
        {
            if ((textEdit == null) || string.IsNullOrEmpty(textEdit.Text))
            {
                Focus(textEdit);
                FrMessageBox.ShowTip(owner, string.Format("{0} {1}", tipStr, Local.GetString("Str_IsNull")));
                return false;
            }
            Regex regex = new Regex(RegexStr_IDNumber);
            if (!regex.IsMatch(textEdit.Text))
            {
                Focus(textEdit);
                StringBuilder builder = new StringBuilder();
                builder.AppendFormat("{0} {1}", tipStr, Local.GetString("Str_Illegal"));
                builder.AppendLine();
                // A fixed hint line appended under the localized message, describing the allowed
                // characters and the length range of RegexStr_IDNumber.
                builder.AppendLine("字母或数字，长度1-18");
                FrMessageBox.ShowTip(owner, builder.ToString());
                return false;
            }
            return true;
        }

        /// <summary>
        /// IsDouble runs first, so the conversion only sees text that decimal.TryParse accepted,
        /// and its tip covers the non-numeric case. The comparison is strict: with d = 0, "0" fails
        /// and "0.01" passes.
        /// </summary>
        public static bool IsBigger(IWin32Window owner, TextBox tx, string tipStr, decimal d)
        {
            if (!IsDouble(owner, tx, tipStr))
            {
                return false;
            }
            if (Zalrilia.UserManage.Toys.Convert.ToDecimal(tx.Text.Trim()).CompareTo(d) > 0)
            {
                return true;
            }
            Focus(tx);
            FrMessageBox.ShowTip(owner, string.Format("{0} {1} {2}", tipStr, Local.GetString(new string[] { "Str_Must", "Str_Bigger" }), d));
            return false;
        }

        /// <summary>
        /// Empty or whitespace-only text fails, as does anything decimal.TryParse rejects. TryParse
        /// uses the current culture and allows a leading sign, so "-3.5" passes even though
        /// RegexStr_Double would reject it.
        /// </summary>
        public static bool IsDouble(IWin32Window owner, TextBox tx, string tipStr)
        {
            decimal num;
            if (((tx == null) || string.IsNullOrEmpty(tx.Text.Trim())) || !decimal.TryParse(tx.Text.Trim(), out num))
            {
                Focus(tx);
                FrMessageBox.ShowTip(owner, string.Format("{0} {1}", tipStr, Local.GetString("Str_IllegalDouble")));
                return false;
            }
            return true;
        }

        /// <summary>
        /// The emptiness test uses the untrimmed text but the match uses the trimmed text, so a box
        /// holding only spaces reaches the regex as "" and fails, while a truly empty box passes.
        /// </summary>
        public static bool IsEmail(IWin32Window owner, TextBox tx, string tipStr)
        {
            Regex regex = new Regex(RegexStr_Email);
            if ((tx != null) && !string.IsNullOrEmpty(tx.Text))
            {
                if (!regex.IsMatch(tx.Text.Trim()))
                {
                    Focus(tx);
                    // The literal is passed to Local.GetString as a key; the text that is shown
                    // depends on how Local resolves it.
                    FrMessageBox.ShowTip(owner, string.Format("{0} {1}", tipStr, Local.GetString("请输入正确的邮件!")));
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Same optional-field pattern as IsEmail: empty passes, and otherwise the trimmed text
        /// must match RegexStr_Fax.
        /// </summary>
        public static bool IsFax(IWin32Window owner, TextBox tx, string tipStr)
        {
            Regex regex = new Regex(RegexStr_Fax);
            if ((tx != null) && !string.IsNullOrEmpty(tx.Text))
            {
                if (!regex.IsMatch(tx.Text.Trim()))
                {
                    Focus(tx);
                    FrMessageBox.ShowTip(owner, string.Format("{0} {1}", tipStr, Local.GetString("请输入正确的传真号码!")));
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Same optional-field pattern, using RegexStr_ICard on the trimmed text.
        /// </summary>
        public static bool IsICard(IWin32Window owner, TextBox tx, string tipStr)
        {
            Regex regex = new Regex(RegexStr_ICard);
            if ((tx != null) && !string.IsNullOrEmpty(tx.Text))
            {
                if (!regex.IsMatch(tx.Text.Trim()))
                {
                    Focus(tx);
                    FrMessageBox.ShowTip(owner, string.Format("{0} {1}", tipStr, Local.GetString("请输入正确的身份证号码!")));
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Unlike the format checks above, an empty box fails here. IsNull shows its own tip and
        /// returns true for empty input, so only focus is set again. After that the trimmed text
        /// must be digits only: " 5 " passes, and "-5" or "+5" fail.
        /// </summary>
        public static bool IsInt(IWin32Window owner, TextBox tx, string tipStr)
        {
            Regex regex = new Regex(RegexStr_Int);
            if (IsNull(owner, tx, tipStr))
            {
                Focus(tx);
                return false;
            }
            if (!regex.IsMatch(tx.Text.Trim()))
            {
                Focus(tx);
                FrMessageBox.ShowTip(owner, string.Format("{0} {1}", tipStr, Local.GetString("Str_IllegalInt")));
                return false;
            }
            return true;
        }

        /// <summary>
        /// Mirror of IsBigger with a strict less-than: with d = 100, "100" fails and "99.9" passes.
        /// </summary>
        public static bool IsLess(IWin32Window owner, TextBox tx, string tipStr, decimal d)
        {
            if (!IsDouble(owner, tx, tipStr))
            {
                return false;
            }
            if (Zalrilia.UserManage.Toys.Convert.ToDecimal(tx.Text.Trim()).CompareTo(d) < 0)
            {
                return true;
            }
            Focus(tx);
            FrMessageBox.ShowTip(owner, string.Format("{0} {1} {2}", tipStr, Local.GetString(new string[] { "Str_Must", "Str_Less" }), d));
            return false;
        }

        /// <summary>
        /// Shifts each date by its own day offset before comparing and fails when shifted date1 is
        /// at or after shifted date2. With Days1 = 0 and Days2 = 3, date1 must be strictly before
        /// date2 plus three days.
        /// </summary>
        public static bool IsLetter(IWin32Window owner, DateTimePicker date1, DateTimePicker date2, string tipStr1, string tipStr2, int Days1, int Days2)
        {
            if (date1.Value.AddDays((double)Days1) >= date2.Value.AddDays((double)Days2))
            {
                Focus(date1);
                FrMessageBox.ShowTip(owner, string.Format("[{0}] {1} [{2}]", tipStr1, Local.GetString("Str_BiggerEquals"), tipStr2));
                return false;
            }
            return true;
        }

        /// <summary>
        /// Fails when the trimmed text contains any character outside A to Z and a to z. An inner
        /// space fails, but text of only spaces trims to "" and passes, as does an empty box.
        /// </summary>
        public static bool IsLetterOnly(IWin32Window owner, TextBox tx, string tipStr)
        {
            Regex regex = new Regex("[^a-zA-Z]");
            if (((tx != null) && !string.IsNullOrEmpty(tx.Text)) && regex.IsMatch(tx.Text.Trim()))
            {
                Focus(tx);
                FrMessageBox.ShowTip(owner, string.Format("{0} {1}", tipStr, Local.GetString("Str_LetterOnly")));
                return false;
            }
            return true;
        }

        /// <summary>
        /// Returns true when the picker is null or its displayed text is empty, and shows the tip
        /// in that case.
        /// </summary>
        public static bool IsNull(IWin32Window owner, DateTimePicker dateEdit, string tipStr)
        {
            if ((dateEdit == null) || string.IsNullOrEmpty(dateEdit.Text))
            {
                Focus(dateEdit);
                FrMessageBox.ShowTip(owner, string.Format("{0} {1}", tipStr, Local.GetString("Str_IsNull")));
                return true;
            }
            return false;
        }

        /// <summary>
        /// How emptiness is judged depends on DropDownStyle: DropDownList needs a selected ListItem
        /// whose Value is non-null with non-empty ToString text, and DropDown needs non-blank typed
        /// text. Any other style is never reported empty.
        /// </summary>
        public static bool IsNull(IWin32Window owner, Zalrilia.Windows.Forms.CSForm.UserControl.ComboBox cmb, string tipStr)
        {
            bool flag = false;
            if (cmb == null)
            {
                flag = true;
            }
            else if (cmb.DropDownStyle == ComboBoxStyle.DropDownList)
            {
                Zalrilia.Windows.Forms.CSForm.UserControl.ListItem selectedListItem = cmb.GetSelectedListItem();
                if (((selectedListItem == null) || (selectedListItem.Value == null)) || string.IsNullOrEmpty(selectedListItem.Value.ToString()))
                {
                    flag = true;
                }
            }
            else if ((cmb.DropDownStyle == ComboBoxStyle.DropDown) && string.IsNullOrEmpty(((Control) cmb).Text.Trim()))
            {
                flag = true;
            }
            if (flag)
            {
                Focus(cmb);
                FrMessageBox.ShowTip(owner, string.Format("{0} {1}", tipStr, Local.GetString("是空的")));
            }
            return flag;
        }

        /// <summary>
        /// Silent variant: applies the ListItem test whatever the DropDownStyle, and neither
        /// focuses nor shows a tip, so the caller decides how to report an empty selection.
        /// </summary>
        public static bool IsNull(IWin32Window owner, Zalrilia.Windows.Forms.CSForm.UserControl.ComboBox cmb)
        {
            bool flag = false;
            if (cmb == null)
            {
                flag = true;
            }
            else
            {
                Zalrilia.Windows.Forms.CSForm.UserControl.ListItem selectedListItem = cmb.GetSelectedListItem();
                if (((selectedListItem == null) || (selectedListItem.Value == null)) || string.IsNullOrEmpty(selectedListItem.Value.ToString()))
                {
                    flag = true;
                }
            }
            return flag;
        }

        /// <summary>
        /// A grid counts as empty when it is null or has no rows; RowCount is read through the
        /// DataGridView base type.
        /// </summary>
        public static bool IsNull(IWin32Window owner, Zalrilia.Windows.Forms.CSForm.UserControl.GridView gridView, string tipStr)
        {
            bool flag = false;
            if ((gridView == null) || (((DataGridView) gridView).RowCount <= 0))
            {
                Focus(gridView);
                FrMessageBox.ShowTip(owner, string.Format("{0} {1}", tipStr, Local.GetString("是空的")));
                flag = true;
            }
            return flag;
        }

        /// <summary>
        /// Reported empty when the list is null or nothing is checked; merely selected items do not
        /// count.
        /// </summary>
        public static bool IsNull(IWin32Window owner, Zalrilia.UserManage.UI.CheckLists.CheckList checkList, string tipStr)
        {
            if ((checkList == null) || ((((ListBox) checkList).SelectedItems == null) || (((CheckedListBox) checkList).CheckedItems.Count <= 0)))
            {
                Focus(checkList);
                FrMessageBox.ShowTip(owner, string.Format("{0} {1}", tipStr, Local.GetString("Str_IsNull")));
                return true;
            }
            return false;
        }

        /// <summary>
        /// Judged by the control's Text only; empty text counts as missing.
        /// </summary>
        public static bool IsNull(IWin32Window owner, Zalrilia.UserManage.UI.UserControls.TextChoose50 textchoose, string tipStr)
        {
            if ((textchoose == null) || string.IsNullOrEmpty(textchoose.Text))
            {
                Focus(textchoose);
                FrMessageBox.ShowTip(owner, string.Format("{0} {1}", tipStr, Local.GetString("Str_IsNull")));
                return true;
            }
            return false;
        }

        /// <summary>
        /// Uses the displayed Text rather than Value, so a control whose Value is set but whose
        /// text was cleared by the user is reported empty.
        /// </summary>
        public static bool IsNull(IWin32Window owner, NumericUpDown numericUpDown, string tipStr)
        {
            if ((numericUpDown == null) || string.IsNullOrEmpty(numericUpDown.Text))
            {
                Focus(numericUpDown);
                FrMessageBox.ShowTip(owner, string.Format("{0} {1}", tipStr, Local.GetString("Str_IsNull")));
                return true;
            }
            return false;
        }

        /// <summary>
        /// The text is not trimmed, so a box holding only spaces is not reported empty.
        /// </summary>
        public static bool IsNull(IWin32Window owner, TextBox textEdit, string tipStr)
        {
            if ((textEdit == null) || string.IsNullOrEmpty(textEdit.Text))
            {
                Focus(textEdit);
                FrMessageBox.ShowTip(owner, string.Format("{0} {1}", tipStr, Local.GetString("是空的")));
                return true;
            }
            return false;
        }

        /// <summary>
        /// Same pattern as IsLetterOnly, but digits are allowed as well; "ab12" passes and "ab-12"
        /// fails.
        /// </summary>
        public static bool IsNumberAndLetterOnly(IWin32Window owner, TextBox tx, string tipStr)
        {
            Regex regex = new Regex("[^0-9a-zA-Z]");
            if (((tx != null) && !string.IsNullOrEmpty(tx.Text)) && regex.IsMatch(tx.Text.Trim()))
            {
                Focus(tx);
                FrMessageBox.ShowTip(owner, string.Format("{0} {1}", tipStr, Local.GetString("Str_NumberAndLetterOnly")));
                return false;
            }
            return true;
        }

        /// <summary>
        /// Fails when the trimmed text contains any character other than 0 to 9, so a decimal point
        /// or a sign is rejected; empty text passes.
        /// </summary>
        public static bool IsNumberOnly(IWin32Window owner, TextBox tx, string tipStr)
        {
            Regex regex = new Regex("[^0-9]");
            if (((tx != null) && !string.IsNullOrEmpty(tx.Text)) && regex.IsMatch(tx.Text.Trim()))
            {
                Focus(tx);
                FrMessageBox.ShowTip(owner, string.Format("{0} {1}", tipStr, Local.GetString("请输入数字!")));
                return false;
            }
            return true;
        }

        /// <summary>
        /// Because RegexStr_PassPort is not anchored, extra characters around a matching run still
        /// pass, for example "xP1234567".
        /// </summary>
        public static bool IsPassport(IWin32Window owner, TextBox tx, string tipStr)
        {
            Regex regex = new Regex(RegexStr_PassPort);
            if ((tx != null) && !string.IsNullOrEmpty(tx.Text))
            {
                if (!regex.IsMatch(tx.Text.Trim()))
                {
                    Focus(tx);
                    FrMessageBox.ShowTip(owner, string.Format("{0} {1}", tipStr, Local.GetString("请输入正确的护照号码!")));
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Optional-field check against RegexStr_Phone on the trimmed text.
        /// </summary>
        public static bool IsPhone(IWin32Window owner, TextBox tx, string tipStr)
        {
            Regex regex = new Regex(RegexStr_Phone);
            if ((tx != null) && !string.IsNullOrEmpty(tx.Text))
            {
                if (!regex.IsMatch(tx.Text.Trim()))
                {
                    Focus(tx);
                    FrMessageBox.ShowTip(owner, string.Format("{0} {1}", tipStr, Local.GetString("请输入正确的电话号码!")));
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Returns false at the first character outside ASCII 0 to 9; an empty string returns true,
        /// so callers check emptiness before this.
        /// </summary>
        public static bool isnumeric(string str)
        {
            char[] chArray = new char[str.Length];
            chArray = str.ToCharArray();
            int index = 0;
            while (index < chArray.Length)
            {
                if ((chArray[index] < '0') || (chArray[index] > '9'))
                {
                    return false;
                }
                index++;
            }
            return true;
        }

        /// <summary>
        /// Optional-field check against RegexStr_TelPhone on the trimmed text.
        /// </summary>
        public static bool IsTelPhone(IWin32Window owner, TextBox tx, string tipStr)
        {
            Regex regex = new Regex(RegexStr_TelPhone);
            if ((tx != null) && !string.IsNullOrEmpty(tx.Text))
            {
                if (!regex.IsMatch(tx.Text.Trim()))
                {
                    Focus(tx);
                    FrMessageBox.ShowTip(owner, string.Format("{0} {1}", tipStr, Local.GetString("请输入正确的手机号码!")));
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Presence, then RegexStr_LoginID_AccountServer on the untrimmed text, so surrounding
        /// spaces make an otherwise valid ID fail.
        /// </summary>
        public static bool LoginIDIsAcceptable(IWin32Window owner, TextBox textEdit, string tipStr)
        {
            if ((textEdit == null) || string.IsNullOrEmpty(textEdit.Text))
            {
                Focus(textEdit);
                FrMessageBox.ShowTip(owner, string.Format("{0} {1}", tipStr, Local.GetString("Str_IsNull")));
                return false;
            }
            Regex regex = new Regex(RegexStr_LoginID_AccountServer);
            if (!regex.IsMatch(textEdit.Text))
            {
                Focus(textEdit);
                StringBuilder builder = new StringBuilder();
                builder.AppendFormat("{0} {1}", tipStr, Local.GetString("Str_Illegal"));
                builder.AppendLine();
                builder.AppendLine("必须以字母开头的字母或数字，长度3-20");
                FrMessageBox.ShowTip(owner, builder.ToString());
                return false;
            }
            return true;
        }

        /// <summary>
        /// Three checks in order: present, at least six characters, then the unanchored
        /// RegexStr_Password. The last one only needs one word character, so "!!!!!!" fails and
        /// "!!!!!a" passes.
        /// </summary>
        public static bool PasswordIsAcceptable(IWin32Window owner, TextBox textEdit, string tipStr)
        {
            if ((textEdit == null) || string.IsNullOrEmpty(textEdit.Text))
            {
                Focus(textEdit);
                FrMessageBox.ShowTip(owner, string.Format("{0} {1}", tipStr, Local.GetString("Str_IsNull")));
                return false;
            }
            if (textEdit.Text.Length < 6)
            {
                Focus(textEdit);
                FrMessageBox.ShowTip(owner, string.Format("{0} {1}", tipStr, Local.GetString("Str_TooShort")));
                return false;
            }
            Regex regex = new Regex(RegexStr_Password);
            if (!regex.IsMatch(textEdit.Text))
            {
                Focus(textEdit);
                FrMessageBox.ShowTip(owner, string.Format("{0} {1}", tipStr, Local.GetString("Str_PasswordIsIllegal")));
                return false;
            }
            return true;
        }

        /// <summary>
        /// Validates the first box with the PasswordIsAcceptable50 rules, which allow 3 to 16
        /// letters or digits, not the six-character minimum of the single-box overload. The second
        /// box must then be non-empty and equal to the first by ordinal comparison. On a mismatch
        /// the tip is shown before focus moves, and focus goes to the first box when it exists.
        /// </summary>
        public static bool PasswordIsAcceptable(IWin32Window owner, TextBox textEdit1, TextBox textEdit2, string tipStr)
        {
            if (!PasswordIsAcceptable50(owner, textEdit1, tipStr))
            {
                return false;
            }
            if (((textEdit2 != null) && !string.IsNullOrEmpty(textEdit2.Text)) && textEdit2.Text.Equals(textEdit1.Text))
            {
                return true;
            }
            FrMessageBox.ShowTip(owner, string.Format("{0} {1}", tipStr, Local.GetString("两次输入不相同")));
            if (textEdit1 != null)
            {
                Focus(textEdit1);
            }
            else if (textEdit2 != null)
            {
                Focus(textEdit2);
            }
            return false;
        }

        /// <summary>
        /// Uses ShowWarning rather than ShowTip and calls the control's own Focus, so no tab page
        /// is switched. When the format check fails, a fixed message is shown and focus is not
        /// moved at all.
        /// </summary>
        public static bool PasswordIsAcceptable50(IWin32Window owner, TextBox textEdit, string tipStr)
        {
            if ((textEdit == null) || string.IsNullOrEmpty(textEdit.Text))
            {
                FrMessageBox.ShowWarning(owner, string.Format("{0} {1}", tipStr, Local.GetString("是空的")));
                if (textEdit != null)
                {
                    textEdit.Focus();
                }
                return false;
            }
            Regex regex = new Regex(RegexStr_LoginPWD);
            if (!regex.IsMatch(textEdit.Text))
            {
                FrMessageBox.ShowWarning(owner, "密码只能为字母或数字，长度3-16");
                return false;
            }
            return true;
        }

        /// <summary>
        /// With ShortcutsEnabled off, clipboard shortcuts and the context menu cannot paste text
        /// that would bypass the per-key filter. Removing the decimal filter before adding this one
        /// stops both filters from acting on the same box; removing a handler that is not attached
        /// has no effect.
        /// </summary>
        public static void SetTextBoxNumberOnly(TextBox txbox)
        {
            if (txbox != null)
            {
                txbox.ShortcutsEnabled = false;
                txbox.KeyPress -= new KeyPressEventHandler(ValidatePositiveDecimal_txbox_KeyPress);
                txbox.KeyPress += new KeyPressEventHandler(ValidateNumberOnly_txbox_KeyPress);
            }
        }

        /// <summary>
        /// Same switch in the other direction: the number-only filter is detached and the
        /// positive-decimal filter is attached.
        /// </summary>
        public static void SetTextBoxPositiveDecimal(TextBox txbox)
        {
            if (txbox != null)
            {
                txbox.ShortcutsEnabled = false;
                txbox.KeyPress -= new KeyPressEventHandler(ValidateNumberOnly_txbox_KeyPress);
                txbox.KeyPress += new KeyPressEventHandler(ValidatePositiveDecimal_txbox_KeyPress);
            }
        }

        /// <summary>
        /// Clamps the value into the control's Minimum to Maximum range before assigning it,
        /// because the NumericUpDown.Value setter throws on out-of-range values. With Minimum 0 and
        /// Maximum 100, a value of 150 becomes 100 and -5 becomes 0.
        /// </summary>
        public static void SetValueToNumericUpDown(NumericUpDown numericUpDown, decimal value)
        {
            if (numericUpDown != null)
            {
                decimal num = value;
                if (num < numericUpDown.Minimum)
                {
                    num = numericUpDown.Minimum;
                }
                else if (num > numericUpDown.Maximum)
                {
                    num = numericUpDown.Maximum;
                }
                numericUpDown.Value = num;
            }
        }

        /// <summary>
        /// Same two-box flow as the other PasswordIsAcceptable overload, but the first box must
        /// pass TAPasswordIsAcceptable50, and a mismatch uses a different message key.
        /// </summary>
        public static bool TAPasswordIsAcceptable(IWin32Window owner, TextBox textEdit1, TextBox textEdit2, string tipStr)
        {
            if (!TAPasswordIsAcceptable50(owner, textEdit1, tipStr))
            {
                return false;
            }
            if (((textEdit2 != null) && !string.IsNullOrEmpty(textEdit2.Text)) && textEdit2.Text.Equals(textEdit1.Text))
            {
                return true;
            }
            FrMessageBox.ShowTip(owner, string.Format("{0} {1}", tipStr, Local.GetString("Str_TwoInputIsDifferent")));
            if (textEdit1 != null)
            {
                Focus(textEdit1);
            }
            else if (textEdit2 != null)
            {
                Focus(textEdit2);
            }
            return false;
        }

        /// <summary>
        /// After the presence check, isnumeric, AllIsChar and the length test combine so that only
        /// exactly six ASCII digits pass: "123456" passes, while "12345a" and "1234567" fail.
        /// </summary>
        public static bool TAPasswordIsAcceptable50(IWin32Window owner, TextBox textEdit, string tipStr)
        {
            if ((textEdit == null) || string.IsNullOrEmpty(textEdit.Text))
            {
                FrMessageBox.ShowWarning(owner, string.Format("{0} {1}", tipStr, Local.GetString("Str_IsNull")));
                if (textEdit != null)
                {
                    textEdit.Focus();
                }
                return false;
            }
            if (!isnumeric(textEdit.Text) || AllIsChar(textEdit.Text) || (textEdit.Text.Length != 6))
            {
                FrMessageBox.ShowWarning(owner, string.Format("{0} {1}", tipStr, Local.GetString("Str_TAPassword")));
                return false;
            }
            return true;
        }

        /// <summary>
        /// Handles each key before it is inserted; setting Handled discards the key. Backspace
        /// always passes, and any key that is not a digit or '.' is dropped.
        /// </summary>
        private static void ValidateNumberOnly_txbox_KeyPress(object sender, KeyPressEventArgs e)
        {
            TextBox box = sender as TextBox;
            if ((box != null) && (e != null))
            {
                string text = box.Text;
                // A dot is refused when the box is empty, already holds a dot, or the caret is at
                // position 0. So "12" with the caret at the end accepts '.', but a leading dot is
                // refused.
                if (e.KeyChar == '.')
                {
                    if (string.IsNullOrEmpty(text) || text.Contains(".") || (box.SelectionStart == 0))
                    {
                        e.Handled = true;
                    }
                }
                else if ((e.KeyChar >= '0') && (e.KeyChar <= '9'))
                {
                    // A digit is refused when the text from the caret onward contains '-', so
                    // nothing can be typed in front of a minus sign. The check uses the caret
                    // position, not the selection length.
                    if (!string.IsNullOrEmpty(text) && text.Substring(box.SelectionStart).Contains("-"))
                    {
                        e.Handled = true;
                    }
                }
                else if ((e.KeyChar != '.') && (e.KeyChar != '\b'))
                {
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Allows only digits, '.' and backspace, and checks them against the whole current text,
        /// not the caret position. In an empty box a leading dot is refused.
        /// </summary>
        private static void ValidatePositiveDecimal_txbox_KeyPress(object sender, KeyPressEventArgs e)
        {
            TextBox box = sender as TextBox;
            if ((box != null) && (e != null))
            {
                if (((e.KeyChar >= '0') && (e.KeyChar <= '9')) || (((e.KeyChar == '.') || (e.KeyChar == '\b')) || (e.KeyChar == '.')))
                {
                    string text = box.Text;
                    if (!string.IsNullOrEmpty(text) && (text.Length != 0))
                    {
                        // A second dot is refused anywhere, so "1.5" cannot gain another one.
                        if (text.Contains(".") && (e.KeyChar == '.'))
                        {
                            e.Handled = true;
                        }
                        // When the text is exactly "0", digits are refused to avoid a leading zero
                        // such as "05", while a dot ("0.") and backspace still work.
                        if ((text == "0") && ((e.KeyChar != '.') && ((e.KeyChar != '\b') && (e.KeyChar != '.'))))
                        {
                            e.Handled = true;
                        }
                    }
                    else if (e.KeyChar == '.')
                    {
                        e.Handled = true;
                    }
                }
                else
                {
                    e.Handled = true;
                }
            }
        }
    }
}
