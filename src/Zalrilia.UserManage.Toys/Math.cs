/*
 * Packs three byte codes into one function number; for example 144, 4, 1 gives 0x900401.
 */
namespace Zalrilia.UserManage.Toys
{
    public static class Math
    {
        /// <summary>
        /// 由服务类型、主类型、子类型组成功能号
        /// </summary>
        public static int CombinServerTypes(byte serverType, byte mainType, byte minType)
        {
            return (serverType << 16) | (mainType << 8) | minType;
        }
    }
}
