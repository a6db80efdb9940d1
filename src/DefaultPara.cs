using MyLog;
using System.ComponentModel;//Category
using System.Xml.Serialization;
using System.Drawing.Design;
using System.Windows.Forms.Design;

namespace IVData
{
    /// <summary>
    /// 默认参数实体类
    /// </summary>
    public class DefaultPara
    {
        #region 文件
        /// <summary>
        /// 工程文件路径
        /// </summary>
        private string path;

        /// <summary>
        /// 工程文件路径
        /// </summary>
        [Browsable(true), ReadOnly(false), Category("文件"), DisplayName("工程路径"), XmlElement("工程路径")]
        public string Path
        {
            // Null until loaded; it holds the directory, and the file name is kept separately in
            // FileName.
            get { return path; }
            set { path = value; }
        }

        /// <summary>
        /// 工程文件名称
        /// </summary>
        private string fileName;

        /// <summary>
        /// 工程文件名称
        /// </summary>
        [Browsable(true), ReadOnly(false), Category("文件"), DisplayName("工程文件路径"), XmlElement("工程文件路径")]
        public string FileName
        {
            // The display name and tag read as a file path, yet the field holds the project file
            // name; the saved tag must stay as it is so existing files still load.
            get { return fileName; }
            set { fileName = value; }
        }  
        #endregion      
    }
}
