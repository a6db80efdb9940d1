using System.Collections.Generic;
using MyLog;

namespace IVData
{
    /// <summary>
    /// 设备类
    /// </summary>
    public class Device
    {
        /// <summary>
        /// 日志
        /// </summary>
        public Log log = new Log();

        /// <summary>
        /// 返回编辑器变量
        /// </summary>
        public Dictionary<string, string> input = new Dictionary<string, string>();

        /// <summary>
        /// 输出
        /// </summary>
        public Dictionary<string, string> output = new Dictionary<string, string>();

        /// <summary>
        /// 默认参数
        /// </summary>
        public DefaultPara defaultPara = new DefaultPara();

        /// <summary>
        /// 项目参数
        /// </summary>
        public ProjectPara projectPara = new ProjectPara();
    }
}
