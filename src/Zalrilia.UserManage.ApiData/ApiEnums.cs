namespace Zalrilia.UserManage.ApiData
{
    /// <summary>
    /// 通讯层自己产生的功能号
    /// </summary>
    public enum EN_Api_Data_FunCode
    {
        /// <summary>登录（连接成功或登录返回码）</summary>
        Login = 4,
        /// <summary>被踢下线</summary>
        Other = 103,
        /// <summary>连接断开</summary>
        Disconnect = 104,
        /// <summary>自动登录（连接）失败</summary>
        AutoLoginFail = -88,
    }

    /// <summary>
    /// 服务器类型
    /// </summary>
    public enum EN_SERVERS_TYPE : byte
    {
        EN_SERVERS_TYPE_QUOTE = ServiceType.SERVER_POS_QUOTE,
    }

    /// <summary>
    /// 应答的记录状态（ObjectResponse.ReturnRecord）
    /// </summary>
    public enum EN_Api_Confirm_RecordStatus
    {
        /// <summary>成功，数据有效</summary>
        Login = 0,
        Other = 1,
    }

    /// <summary>
    /// 请求类型（ObjectQuest.OperatorID）
    /// </summary>
    public enum EN_Api_QuestType
    {
        Login = 0,
    }
}
