using System;
using System.ComponentModel;//Category
using System.Xml.Serialization;
using System.Drawing.Design;
using System.Windows.Forms.Design;

namespace IVData
{
    /// <summary>
    /// 相机模板参数实体类
    /// </summary>
    public class CCamera_Param_Template : CCamera_Param_Base
    {
        // X模板图像加载路径
        private string templatePath_X;
        // X匹配相似度
        private int matchDegree_X;
        // X匹配角度
        private double matchAngle_X;
        // 模板X的ID
        public Int64 TemplateID_X = 0;

        // Y模板图像加载路径
        private string templatePath_Y;
        // 匹配相似度
        private int matchDegree_Y;
        // 匹配角度
        private double matchAngle_Y;
        // 模板Y的ID
        public Int64 TemplateID_Y = 0;

        #region X
        /// <summary>
        /// The path is stored as text only; this class never checks that the file exists.
        /// </summary>
        [Browsable(true), ReadOnly(false), Category("相机模板"), DisplayName("模板图像加载路径X"), XmlElement("模板图像加载路径X")]
        public string TemplatePath_X
        {
            set
            {
                this.templatePath_X = value;
            }
            get
            {
                return this.templatePath_X;
            }
        }


        /// <summary>
        /// Kept as an int with no bounds, so values outside the matcher's accepted range pass
        /// through unchanged.
        /// </summary>
        [Browsable(true), ReadOnly(false), Category("相机模板"), DisplayName("匹配相似度X"), XmlElement("匹配相似度X")]
        public int MatchDegree_X
        {
            set
            {
                this.matchDegree_X = value;
            }
            get
            {
                return this.matchDegree_X;
            }
        }

        [Browsable(true), ReadOnly(false), Category("相机模板"), DisplayName("匹配角度X"), XmlElement("匹配角度X")]
        public double MatchAngle_X
        {
            set
            {
                this.matchAngle_X = value;
            }
            get
            {
                return this.matchAngle_X;
            }
        }

        #endregion

        #region Y

        /// <summary>
        /// The Y template mirrors the X group; each axis keeps its own path, similarity, angle and
        /// ID.
        /// </summary>
        [Browsable(true), ReadOnly(false), Category("相机模板"), DisplayName("模板图像加载路径Y"), XmlElement("模板图像加载路径Y")]
        public string TemplatePath_Y
        {
            set
            {
                this.templatePath_Y = value;
            }
            get
            {
                return this.templatePath_Y;
            }
        }


        [Browsable(true), ReadOnly(false), Category("相机模板"), DisplayName("匹配相似度Y"), XmlElement("匹配相似度Y")]
        public int MatchDegree_Y
        {
            set
            {
                this.matchDegree_Y = value;
            }
            get
            {
                return this.matchDegree_Y;
            }
        }

        /// <summary>
        /// The X and Y angles are independent, so setting one never changes the other.
        /// </summary>
        [Browsable(true), ReadOnly(false), Category("相机模板"), DisplayName("匹配角度Y"), XmlElement("匹配角度Y")]
        public double MatchAngle_Y
        {
            set
            {
                this.matchAngle_Y = value;
            }
            get
            {
                return this.matchAngle_Y;
            }
        }

        #endregion
    }
}
