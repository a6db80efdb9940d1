using System.ComponentModel;//Category
using System.Xml.Serialization;
using System.Drawing.Design;
using System.Windows.Forms.Design;

namespace IVData
{
    /// <summary>
    /// 相机晶圆参数实体类
    /// </summary>
    public class CCamera_Param_Wafer : CCamera_Param_Base
    {
        private double radius;
        private double allowError;//允许误差
        /// <summary>
        /// Shown under the same category as the template settings, so both appear together in the
        /// property grid.
        /// </summary>
        [Browsable(true), ReadOnly(false), Category("相机模板"), DisplayName("晶圆半径"), XmlElement("晶圆半径")]
        public double Radius
        {
            set
            {
                this.radius = value;
            }
            get
            {
                return this.radius;
            }
        }

        /// <summary>
        /// Stored with no unit or sign check; a negative value is saved exactly as entered.
        /// </summary>
        [Browsable(true), ReadOnly(false), Category("相机模板"), DisplayName("允许误差"), XmlElement("允许误差")]
        public double AllowError
        {
            set
            {
                this.allowError = value;
            }
            get
            {
                return this.allowError;
            }
        }

    }
}
