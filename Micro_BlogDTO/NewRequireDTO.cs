/*
 * Carries the fields of a purchase-request posting as plain strings, with a member-less class
 * declared beside it. Each property is a direct wrapper over its private field, so quantities,
 * prices and dates stay as text with no parsing, trimming or null checks. Unlike the settings
 * class, neither type is marked serializable, so formatter-based serialization rejects them, while
 * serializers that read public properties can still handle them.
 */
namespace Micro_BlogDTO
{
    /// <summary>
    /// Declares no members, so every instance carries no data and any two instances hold the same
    /// content.
    /// </summary>
    public class EmptyDTO
    {
    }

    /// <summary>
    /// 发布求购信息请求DTO
    /// </summary>
    public class NewRequireDTO
    {
        private string productTypeID;
        /// <summary>
        /// 产品类别ID
        /// </summary>
        public string ProductTypeID
        {
            get { return productTypeID; }
            set { productTypeID = value; }
        }
        private string brand;
        /// <summary>
        /// 品牌
        /// </summary>
        public string Brand
        {
            get { return brand; }
            set { brand = value; }
        }
        private string packing;
        /// <summary>
        /// 封装
        /// </summary>
        public string Packing
        {
            get { return packing; }
            set { packing = value; }
        }
        private string dataCode;
        /// <summary>
        /// 批次
        /// </summary>
        public string DataCode
        {
            get { return dataCode; }
            set { dataCode = value; }
        }
        /// <summary>
        /// Kept as text with no numeric check, so values such as "abc", "" or null are stored as
        /// given and reach whoever reads them.
        /// </summary>
        private string num;
        /// <summary>
        /// 数量
        /// </summary>
        public string Num
        {
            get { return num; }
            set { num = value; }
        }
        private string targetPrice;
        /// <summary>
        /// 目标价格
        /// </summary>
        public string TargetPrice
        {
            get { return targetPrice; }
            set { targetPrice = value; }
        }
        /// <summary>
        /// No date parsing takes place, so the format is whatever the caller supplied.
        /// </summary>
        private string deliveryTime;
        /// <summary>
        /// 到货时间
        /// </summary>
        public string DeliveryTime
        {
            get { return deliveryTime; }
            set { deliveryTime = value; }
        }
        private string note;
        /// <summary>
        /// 备注
        /// </summary>
        public string Note
        {
            get { return note; }
            set { note = value; }
        }
        private string uid;
        /// <summary>
        /// 用户ID
        /// </summary>
        public string Uid
        {
            get { return uid; }
            set { uid = value; }
        }
        /// <summary>
        /// Despite the yes/no description, the value is a free string with no codes defined here.
        /// </summary>
        private string publishType;
        /// <summary>
        /// 是否公开发布
        /// </summary>
        public string PublishType
        {
            get { return publishType; }
            set { publishType = value; }
        }
        /// <summary>
        /// Base64 turns every 3 bytes into 4 characters, so a 3,000-byte picture becomes a
        /// 4,000-character string held entirely in memory.
        /// </summary>
        private string pic;
        /// <summary>
        /// 图片，如果非空，则是base64编码
        /// </summary>
        public string Pic
        {
            get { return pic; }
            set { pic = value; }
        }
        private string fromType;
        /// <summary>
        /// 消息来源
        /// </summary>
        public string FromType
        {
            get { return fromType; }
            set { fromType = value; }
        }
    }
}
