/*
 * Holds login-related settings: known user names, language, skin, the last chosen user and server,
 * whether the password is kept, and a two-level server list in which each Server owns a list of IP
 * entries. Every member is a plain property over a private field with no checks or side effects,
 * so the class only carries data, and reading, saving and validating it happen outside this class.
 */
using System.Collections.Generic;

namespace Zalrilia.UserManage.Mod.BaseMod
{
    /// <summary>
    /// 记录登录配置信息
    /// </summary>
    public class LoginConfigMod
    {
        /// <summary>
        /// 用户列表，记录用户名
        /// </summary>
        private List<string> _Users;

        /// <summary>
        /// 语言
        /// </summary>
        private string _Language;

        /// <summary>
        /// 上一次登录的账户
        /// </summary>
        private string _CheckedUser;

        /// <summary>
        /// 上一次选择的登录IP
        /// </summary>
        private int _CheckedServer;

        /// <summary>
        /// IP列表
        /// </summary>
        private List<Server> _Servers;

        /// <summary>
        /// 是否保存登录密码
        /// </summary>
        private bool _IsSave;

        /// <summary>
        /// 皮肤
        /// </summary>
        private string _Skin;

        #region 属性

        /// <summary>
        /// Users and Servers have no initializer, so both are null on a new instance until a caller
        /// assigns a list; enumerating either one before that throws NullReferenceException.
        /// </summary>
        public List<string> Users
        {
            get { return _Users; }
            set { _Users = value; }
        }
        public string Language
        {
            get { return _Language; }
            set { _Language = value; }
        }
        /// <summary>
        /// CheckedUser is a free string, and nothing here checks that it appears in Users.
        /// </summary>
        public string CheckedUser
        {
            get { return _CheckedUser; }
            set { _CheckedUser = value; }
        }
        /// <summary>
        /// CheckedServer is an int rather than a Server reference and is never compared with
        /// Servers here, so whichever code reads it decides how it maps to an entry and what the
        /// field default of 0 means.
        /// </summary>
        public int CheckedServer
        {
            get { return _CheckedServer; }
            set { _CheckedServer = value; }
        }
        public List<Server> Servers
        {
            get { return _Servers; }
            set { _Servers = value; }
        }
        /// <summary>
        /// IsSave starts as false on a new instance.
        /// </summary>
        public bool IsSave
        {
            get { return _IsSave; }
            set { _IsSave = value; }
        }
        public string Skin
        {
            get { return _Skin; }
            set { _Skin = value; }
        }
        #endregion

        /// <summary>
        /// IP信息
        /// </summary>
        public class IP
        {
            /// <summary>
            /// ID
            /// </summary>
            private int _ID;
            /// <summary>
            /// 服务器
            /// </summary>
            private int _Server;
            /// <summary>
            /// 网络地址
            /// </summary>
            private string _Address;
            /// <summary>
            /// 端口号
            /// </summary>
            private int _Port;
            /// <summary>
            /// 网络类型
            /// </summary>
            private int _NetType;

            #region 属性
            public int ID
            {
                get { return _ID; }
                set { _ID = value; }
            }
            /// <summary>
            /// Server holds an int, not a reference to a Server object; the only link between an IP
            /// and its owner in this class is being placed in that Server's IPs list.
            /// </summary>
            public int Server
            {
                get { return _Server; }
                set { _Server = value; }
            }
            public string Address
            {
                get { return _Address; }
                set { _Address = value; }
            }
            public int Port
            {
                get { return _Port; }
                set { _Port = value; }
            }
            public int NetType
            {
                get { return _NetType; }
                set { _NetType = value; }
            }
            #endregion
        }

        /// <summary>
        /// 服务器信息
        /// </summary>
        public class Server
        {
            /// <summary>
            /// ID
            /// </summary>
            private int _ID;
            /// <summary>
            /// 服务器名
            /// </summary>
            private string _Name;
            /// <summary>
            /// 网络地址
            /// </summary>
            private List<IP> _IPs;
            #region 属性
            public int ID
            {
                get { return _ID; }
                set { _ID = value; }
            }
            public string Name
            {
                get { return _Name; }
                set { _Name = value; }
            }
            /// <summary>
            /// Like the outer lists, IPs starts null until it is assigned.
            /// </summary>
            public List<IP> IPs
            {
                get { return _IPs; }
                set { _IPs = value; }
            }
            #endregion

        }
    }
}
