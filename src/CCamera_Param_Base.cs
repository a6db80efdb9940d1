using System.ComponentModel;//Category
using System.Xml.Serialization;
using System.Drawing.Design;
using System.Windows.Forms.Design;

namespace IVData
{
    /// <summary>
    /// 大恒相机公共参数
    /// </summary>
    public class CCamera_Param_Base
    {
        /// <summary>
        /// Null until set or loaded; XmlSerializer writes no element for a null string, so an unset
        /// serial number is absent from the saved file.
        /// </summary>
        private string serialNumber;


        /// <summary>
        /// Fields carry no initializers, so any element missing from the XML leaves 0 or null here
        /// after loading.
        /// </summary>
        private int objectID;
        private double exposeTime;
        private double gain;
        private double pixelScale;
        private int width;
        private int height;
        /// <summary>
        /// Explicitly zero so a settings file written before this element existed still loads with
        /// no debounce applied.
        /// </summary>
        private int _ExtTrigJitterTime = 0;

        private int _TriggerDelayTime = 0;


        /// <summary>
        /// The XmlElement name is the saved tag; renaming it makes existing settings files load
        /// this value as null.
        /// </summary>
        [Browsable(true), ReadOnly(false), Category("相机参数"), DisplayName("相机序列号"), XmlElement("相机序列号")]
        public string SerialNumber
        {
            set
            {
                this.serialNumber = value;
            }
            get
            {
                return this.serialNumber;
            }
        }

        [Browsable(true), ReadOnly(false), Category("相机参数"), DisplayName("相机实例索引"), XmlElement("相机实例索引")]
        public int ObjectID
        {
            set
            {
                this.objectID = value;
            }
            get
            {
                return this.objectID;
            }
        }



        /// <summary>
        /// Stored as a plain double with no range check; any value typed in the property grid is
        /// kept and saved as is.
        /// </summary>
        [Browsable(true), ReadOnly(false), Category("相机参数"), DisplayName("曝光时间"), XmlElement("曝光时间")]
        public double ExposeTime
        {
            set
            {
                this.exposeTime = value;
            }
            get
            {
                return this.exposeTime;
            }
        }

        [Browsable(true), ReadOnly(false), Category("相机参数"), DisplayName("增益"), XmlElement("增益")]
        public double Gain
        {
            set
            {
                this.gain = value;
            }
            get
            {
                return this.gain;
            }
        }
        [Browsable(true), ReadOnly(false), Category("相机参数"), DisplayName("像素比例"), XmlElement("像素比例")]
        public double PixelScale
        {
            set
            {
                this.pixelScale = value;
            }
            get
            {
                return this.pixelScale;
            }
        }

        /// <summary>
        /// Width and Height accept any int, including zero or negative; nothing here checks them
        /// against the sensor size.
        /// </summary>
        [Browsable(true), ReadOnly(false), Category("相机参数"), DisplayName("图像宽度"), XmlElement("图像宽度")]
        public int Width
        {
            set
            {
                this.width = value;
            }
            get
            {
                return this.width;
            }
        }
        [Browsable(true), ReadOnly(false), Category("相机参数"), DisplayName("图像高度"), XmlElement("图像高度")]
        public int Height
        {
            set
            {
                this.height = value;
            }
            get
            {
                return this.height;
            }
        }

        /// <summary>
        /// The display name gives the unit as microseconds, so a value of 50 means 50 us of
        /// debounce.
        /// </summary>
        [Browsable(true), ReadOnly(false), Category("相机参数"), DisplayName("外触发防抖时间(us)"), XmlElement("外触发防抖时间")]
        public int ExtTrigJitterTime
        {
            set
            {
                this._ExtTrigJitterTime = value;
            }
            get
            {
                return this._ExtTrigJitterTime;
            }
        }

        /// <summary>
        /// Saved under its own tag, separate from the debounce time; both default to zero.
        /// </summary>
        [Browsable(true), ReadOnly(false), Category("相机参数"), DisplayName("触发延时拍照"), XmlElement("触发延时拍照")]
        public int TriggerDelayTime
        {
            set
            {
                this._TriggerDelayTime = value;
            }
            get
            {
                return this._TriggerDelayTime;
            }
        }



    }
}
