/*
 * Holds a user's login ID and name as plain, non-serialized properties. It supplies two
 * Comparison-style static methods for sorting lists of users. Both comparers share one shape: null
 * objects sort first, then users whose compared string is null or empty, then the rest in
 * ascending order by String.CompareTo, which compares using the current culture.
 */
using System;

namespace Zalrilia.UserManage.Mod.BaseMod
{
    /// <summary>
    /// 本类描述：集成用户对象基类
    /// </summary>
    public class UserMod
	{
        #region 用户编号
        /// <summary>
        /// 用户编号
        /// </summary>
		private string _LoginID;
        /// <summary>
        /// 用户编号
        /// </summary>
        public string LoginID
        {
            get { return _LoginID; }
            set { _LoginID = value; }
        }
        #endregion

        #region 用户名称
        /// <summary>
        /// 用户名称
        /// </summary>
		private string _UserName;
        /// <summary>
        /// 用户名称
        /// </summary>
        public string UserName
        {
            get { return _UserName; }
            set { _UserName = value; }
        }
        #endregion

        /// <summary>
        /// 获取对象的字符串表示
        /// </summary>
        public override string ToString()
        {
            // Returns UserName unchanged, so the result is null when no name has been set.
            return UserName;
        }

        #region 比较--根据登录账号
        /// <summary>
        /// 比较--根据登录账号
        /// </summary>
        /// <param name="a">实体对象A</param>
        /// <param name="b">实体对象B</param>
        /// <returns></returns>
        public static int ComparisonByLoginID(UserMod a, UserMod b)
        {
            // A null a is smallest: 0 against a null b, and -1 against any object.
            if (a == null)
            {
                if (b == null) 
                    return 0;
                else 
                    return -1;
            }

            // Null and empty LoginID are treated alike. Such an a sorts after a null b, ties with
            // another ID-less b, and sorts before any b that has an ID.
            if (String.IsNullOrEmpty(a.LoginID))
            {
                if (b == null) 
                    return 1;
                else if (String.IsNullOrEmpty(b.LoginID))
                    return 0;
                else 
                    return -1;
            }
            else
            {
                // The comparison is by characters, not by numeric value. IDs "10" and "9"
                // therefore sort as "10" before "9".
                if (b == null || String.IsNullOrEmpty(b.LoginID))
                    return 1;
                else 
                    return a.LoginID.CompareTo(b.LoginID);
            }
        }
        #endregion

        #region 比较--根据姓名
        /// <summary>
        /// 比较--根据姓名
        /// </summary>
        /// <param name="a">实体对象A</param>
        /// <param name="b">实体对象B</param>
        /// <returns></returns>
        public static int ComparisonByUserName(UserMod a, UserMod b)
        {
            if (a == null)
            {
                if (b == null) 
                    return 0;
                else 
                    return -1;
            }

            // Same three-tier rule as ComparisonByLoginID, applied to UserName: null objects, then
            // users without a name, then names in current-culture order.
            if (string.IsNullOrEmpty(a.UserName))
            {
                if (b == null)
                    return 1;
                else if (string.IsNullOrEmpty(b.UserName))
                    return 0;
                else 
                    return -1;
            }
            else
            {
                // A non-empty name always sorts after a null b or a b without a name.
                if (b == null || string.IsNullOrEmpty(b.UserName))
                    return 1;
                else 
                    return a.UserName.CompareTo(b.UserName);
            }
        }
        #endregion
    }
}
