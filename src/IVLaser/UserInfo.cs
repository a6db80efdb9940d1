namespace IVLaser 
{
    /// <summary>
    /// 用户基本信息实体类
    /// </summary>
    public class UserInfo
    {
        /// <summary>
        /// 姓名
        /// </summary>
        public string name;

        /// <summary>
        /// 密码
        /// </summary>
        public string password;

        /// <summary>
        /// 权限
        /// </summary>
        public string jurisdiction;

        #region 其他

        /// <summary>
        /// 目录
        /// </summary>
        public string pattern;

        /// <summary>
        /// 备注
        /// </summary>
        public string remarks;

        #endregion
        
    }
}
