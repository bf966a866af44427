/*
 * Stores one menu entry: its ID, parent PID, text, display flags and four permission flags. Right
 * packs the permission flags as a 4-bit number: Select 1, Add 2, Update 4, Delete 8. A whole
 * permission set is kept as a hex string in which the character at position ID-1 holds that
 * entry's digit; SetRightToMods reads such a string into a list and GetRightStr writes one back.
 * ConvertOXtoInt and ConvertIntToOX map between a digit and its value, clamping anything out of
 * range. The static Find and Has helpers search any given list.
 */
using System;
using System.Text;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Zalrilia.Windows.Forms.CSForm.Menu
{
    /// <summary>
    /// MenuRightMod Summary：菜单权限保存结构类
    /// 菜单权限格式：菜单ID|是否搜索|是否增加|是否修改|是否删除|
    /// 菜单权限示例：如果Right的字符为F，则该权限具有全部权限，如果为0，则没有任何权限；
    /// 注意：菜单权限是一个16进制数字
    /// </summary>
    [Serializable]
    public class MenuRightMod : ISerializable
    {
        #region 成员变量
        /// <summary>
        /// 菜单项ID（唯一）
        /// </summary>
        private int _ID;
        /// <summary>
        /// 父节点ID
        /// </summary>
        private int _PID;
        /// <summary>
        /// 菜单项名称
        /// </summary>
        private string _Text;
        /// <summary>
        /// 搜索权限
        /// </summary>
        private bool _Select;
        /// <summary>
        /// 增加权限
        /// </summary>
        private bool _Add;
        /// <summary>
        /// 修改权限
        /// </summary>
        private bool _Update;
        /// <summary>
        /// 删除权限
        /// </summary>
        private bool _Delete;
        /// <summary>
        /// 开始菜单项组
        /// </summary>
        private bool _BeginGroup;
        /// <summary>
        /// MenuStrip"菜单显示"标记
        /// </summary>
        private bool _Visible;
        /// <summary>
        /// 是否忽略字段权限，忽略字段权限情况下，菜单是否可以被访问
        /// 只有当具有搜索权限，该字段才有意义
        /// </summary>
        private bool _IgnoreRight;
        #endregion

        #region 公共成员变量
        /// <summary>
        /// 将一个字符转换为权限标记
        /// 十六进制0~F
        /// </summary>
        /// <param name="c">将一个字符转换为权限标记</param>
        /// <returns>16进制整数</returns>
        public static int ConvertOXtoInt(char c)
        {
            // Accepts upper- and lower-case hex digits. '0' and every other character, including
            // letters beyond F, yield 0, so an unexpected character grants no rights instead of
            // throwing.
            switch (c)
            {
                case '1': return 1;
                case '2': return 2;
                case '3': return 3;
                case '4': return 4;
                case '5': return 5;
                case '6': return 6;
                case '7': return 7;
                case '8': return 8;
                case '9': return 9;
                case 'A':
                case 'a': return 10;
                case 'B':
                case 'b': return 11;
                case 'C':
                case 'c': return 12;
                case 'D':
                case 'd': return 13;
                case 'E':
                case 'e': return 14;
                case 'F':
                case 'f': return 15;
            }
            return 0;
        }

        /// <summary>
        /// 将整数转换为标记字符
        /// </summary>
        /// <param name="i">将整数转换为标记字符</param>
        /// <returns>将整数转换为字符</returns>
        public static char ConvertIntToOX(int i)
        {
            // Output letters are always upper case.
            switch (i)
            {
                case 1: return '1';
                case 2: return '2';
                case 3: return '3';
                case 4: return '4';
                case 5: return '5';
                case 6: return '6';
                case 7: return '7';
                case 8: return '8';
                case 9: return '9';
                case 10: return 'A';
                case 11: return 'B';
                case 12: return 'C';
                case 13: return 'D';
                case 14: return 'E';
                case 15: return 'F';
            }
            // Values above 15 collapse to 'F' and zero or negative values to '0', matching the
            // 0..15 clamp in the Right setter.
            if (i > 15)
            {
                return 'F';
            }
            return '0';
        }

        /// <summary>
        /// 通过指定位置获取权限字符串中指定位置的字符
        /// </summary>
        /// <param name="index">字符索引（0开始）</param>
        /// <param name="strRight">权限字符串</param>
        /// <returns>指定位置的字符</returns>
        public static char GetCharFromRightStrByIndex(int index, string strRight)
        {
            // A null or empty string gives '0'.
            if (!string.IsNullOrEmpty(strRight) && strRight.Length > 0)
            {
                // A negative index is moved to 0, so an entry with ID 0 reads the first character,
                // the same one as ID 1. An index past the end yields '0', meaning no rights.
                int start = index < 0 ? 0 : index;
                return start < strRight.Length ? strRight.ToCharArray(start, 1)[0] : '0';
            }
            return '0';
        }

        /// <summary>
        /// 设置Menu的权限
        /// </summary>
        /// <param name="strRight">权限字符串</param>
        public static void SetRightToMods(IList<MenuRightMod> modList, string strRight)
        {
            if (modList != null && modList.Count > 0)
            {
                foreach (var item in modList)
                {
                    // Trace: with strRight "F30", the entry with ID 2 reads index 1, gets '3' and
                    // so 3, which sets Select and Add and clears Update and Delete. An entry with
                    // ID 4 reads past the end and gets 0. Every entry in modList must be non-null.
                    item.Right = ConvertOXtoInt(GetCharFromRightStrByIndex(item.ID - 1, strRight));
                }
            }
        }

        /// <summary>
        /// 获取当前菜单状态转换为权限字符串
        /// </summary>
        /// <param name="lenth">权限字符串长度</param>
        /// <returns>权限字符串</returns>
        public static string GetRightStr(IList<MenuRightMod> modList, int lenth)
        {
            // A non-positive length gives an empty string whatever the list holds.
            if (lenth <= 0) return "";

            StringBuilder builder = new StringBuilder(lenth);
            // Every position starts as '0', so an ID with no entry reads as no rights when the
            // string is parsed back.
            builder.Append('0', lenth);
            if (modList != null && modList.Count > 0)
            {
                foreach (var item in modList)
                {
                    // Entries with an ID outside 1..lenth are left out, and for a repeated ID the
                    // later entry overwrites. Example: lenth 4 with ID 1 at Right 15 and ID 3 at
                    // Right 5 gives "F050".
                    if (item.ID > 0 && item.ID <= lenth)
                    {
                        // Remove followed by Insert replaces the single character at ID-1 and
                        // keeps the length at lenth.
                        builder.Remove(item.ID - 1, 1);
                        builder.Insert(item.ID - 1, ConvertIntToOX(item.Right));
                    }
                }
            }
            return builder.ToString();
        }

        /// <summary>
        /// These static helpers take any list and skip null entries.
        /// </summary>
        public static bool ContainMenuID(List<MenuRightMod> list, int id)
        {
            if (list != null && list.Count > 0)
            {
                foreach (var item in list)
                {
                    if (item != null && item.ID == id)
                    {
                        return true;
                    }
                }
            }
            return false;
        }
        public static bool HasChirld(List<MenuRightMod> list, int id)
        {
            if (list != null && list.Count > 0)
            {
                foreach (var item in list)
                {
                    if (item != null && item.PID == id)
                    {
                        return true;
                    }
                }
            }
            return false;
        }
        public static MenuRightMod FindMod(List<MenuRightMod> list, int id)
        {
            if (list != null && list.Count > 0)
            {
                foreach (var item in list)
                {
                    if (item != null && item.ID == id)
                    {
                        return item;
                    }
                }
            }
            return null;
        }
        /// <summary>
        /// Returns null for a null or empty list; otherwise a new list, possibly empty, of the
        /// entries whose PID equals id.
        /// </summary>
        public static List<MenuRightMod> FindChirldMods(List<MenuRightMod> list, int id)
        {
            if (list != null && list.Count > 0)
            {
                List<MenuRightMod> mods = new List<MenuRightMod>();
                foreach (var item in list)
                {
                    if (item != null && item.PID == id)
                    {
                        mods.Add(item);
                    }
                }
                return mods;
            }
            return null;
        }
        #endregion

        #region 属性设置
        /// <summary>
        /// ID
        /// </summary>
        public int ID
        {
            get { return _ID; }
            set { _ID = value; }
        }

        /// <summary>
        /// 父类ID
        /// </summary>
        public int PID
        {
            get { return _PID; }
            set { _PID = value; }
        }

        /// <summary>
        /// 菜单名
        /// </summary>
        public string Text
        {
            get { return _Text; }
            set { _Text = value; }
        }

        /// <summary>
        /// 搜索权限
        /// </summary>
        public bool Select
        {
            get { return _Select; }
            set { _Select = value; }
        }

        /// <summary>
        /// 增加权限
        /// </summary>
        public bool Add
        {
            get { return _Add; }
            set { _Add = value; }
        }

        /// <summary>
        /// 修改权限
        /// </summary>
        public bool Update
        {
            get { return _Update; }
            set { _Update = value; }
        }

        /// <summary>
        /// 删除权限
        /// </summary>
        public bool Delete
        {
            get { return _Delete; }
            set { _Delete = value; }
        }

        /// <summary>
        /// 权限的整数表达形式
        /// </summary>
        public int Right
        {
            get
            {
                // Packs the flags as bits; for example, Select and Update set give 1 + 4 = 5.
                int right = _Select ? 1 : 0;
                    right += _Add ? 2 : 0;
                    right += _Update ? 4 : 0;
                    right += _Delete ? 8 : 0;
                    return right;
            }
            set
            {
                int Type = value;
                // Out-of-range values are clamped rather than masked: 20 becomes 15 (all rights)
                // and -3 becomes 0. Example: 6 sets Add and Update only.
                if (Type < 0)
                {
                    Type = 0;
                }
                else if (Type > 15)
                {
                    Type = 15;
                }
                _Select = (Type & 1) > 0;
                _Add = (Type & 2) > 0;
                _Update = (Type & 4) > 0;
                _Delete = (Type & 8) > 0;
            }
        }

        /// <summary>
        /// 菜单项组
        /// </summary>
        public bool BeginGroup
        {
            get { return _BeginGroup; }
            set { _BeginGroup = value; }
        }
        /// <summary>
        /// 菜单显示
        /// </summary>
        public bool Visible
        {
            get { return _Visible; }
            set { _Visible = value; }
        }
        /// <summary>
        /// 忽略权限
        /// </summary>
        public bool IgnoreRight
        {
            get { return _IgnoreRight; }
            set { _IgnoreRight = value; }
        }
        /// <summary>
        /// 设置或指示权限
        /// </summary>
        /// <param name="editType">权限类型（搜索、增加、修改、删除）</param>
        public bool this[EditStatus editType]
        {
            get
            {
                // Unknown EditStatus values read as false and are ignored by the setter.
                switch (editType)
                {
                    case EditStatus.Select: return Select;
                    case EditStatus.Add: return Add;
                    case EditStatus.Update: return Update;
                    case EditStatus.Delete: return Delete;
                }
                return false;
            }
            set
            {
                switch (editType)
                {
                    case EditStatus.Select: Select = value; break;
                    case EditStatus.Add: Add = value; break;
                    case EditStatus.Update: Update = value; break;
                    case EditStatus.Delete: Delete = value; break;
                }
            }
        }
        #endregion

        #region 构造函数
        /// <summary>
        /// 无参数的构造函数，必须实现
        /// </summary>
        public MenuRightMod()
        { }

        /// <summary>
        /// 权限设置
        /// </summary>
        /// <param name="right">权限设置</param>
        public MenuRightMod(int right)
            : this()
        {
            // Only the four permission flags are set. Other fields keep their language defaults
            // (ID 0, PID 0, Text null), unlike Clear, which sets PID to -1 and Text to empty.
            this.Right = right;
        }

        /// <summary>
        /// 构造函数，初始化结构
        /// </summary>
        /// <param name="text">菜单显示的名称</param>
        /// <param name="id">菜单项ID</param>
        /// <param name="right">权限</param>
        public MenuRightMod(int id, int pid, string text, bool beginGroup, bool visible, bool ignoreRight, int right)
            : this()
        {
            this.ID = id;
            this.PID = pid;
            this.Text = text;
            this.BeginGroup = beginGroup;
            this.Visible = visible;
            this.IgnoreRight = ignoreRight;
            this.Right = right;
        }

        /// <summary>
        /// 深度拷贝构造函数
        /// </summary>
        /// <param name="mod">MenuRightMod</param>
        public MenuRightMod(MenuRightMod mod)
        {
            // Does not chain to the parameterless constructor. FromMenuRightMod resets through
            // Clear, so a null source gives a cleared entry with PID -1.
            this.FromMenuRightMod(mod);
        }

        /// <summary>
        /// 从一个实体类复制设置 MenuRightMod 属性
        /// </summary>
        /// <param name="mod"></param>
        public void FromMenuRightMod(MenuRightMod mod)
        {
            // Clearing first means a null mod leaves the values from Clear rather than earlier
            // ones.
            Clear();
            if (mod != null)
            {
                this.ID = mod.ID;
                this.PID = mod.PID;
                // Copying Right copies all four permission flags at once through its bit packing.
                this.Right = mod.Right;
                this.Text = mod.Text;
                this.IgnoreRight = mod.IgnoreRight;
                this.BeginGroup = mod.BeginGroup;
                this.Visible = mod.Visible;
            }
        }

        /// <summary>
        /// 清除已初始化的信息
        /// </summary>
        public void Clear()
        {
            this.ID = 0;
            // PID -1 serves as "no parent" here. MenuFactory treats an entry as a root whenever no
            // entry in its list has that PID as ID.
            this.PID = -1;
            // Setting Right to 0 clears Select, Add, Update and Delete together.
            this.Right = 0;
            this.Text = "";
            this.Visible = false;
            this.IgnoreRight = false;
            this.BeginGroup = false;
        } 
        #endregion

        #region 公共静态方法
        /// <summary>
        /// object 转换为 字符串
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // Produces the text followed by the ID in parentheses, for example Report(12).
            StringBuilder builder = new StringBuilder();
            builder.Append(Text);
            builder.AppendFormat("({0})", ID);
            return builder.ToString();
        } 
        #endregion

        #region ISerializable 成员
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
        }

        #endregion
    }
}
