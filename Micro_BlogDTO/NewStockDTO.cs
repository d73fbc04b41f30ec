/*
 * Carries the fields of a new supply posting as plain strings. It has the same fields as the
 * purchase-request class, except that it has Price in place of TargetPrice and has no
 * DeliveryTime. Each property reads or writes its private field directly, so nothing is parsed,
 * trimmed or checked and null passes through. The two classes share no base type, so one cannot be
 * passed where the other is expected, and a field added to one does not appear in the other.
 */
namespace Micro_BlogDTO
{
    /// <summary>
    /// 新发布供单实体
    /// </summary>
    public class NewStockDTO
    {
        private string productTypeID;
        /// <summary>
        /// 产品ID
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
        private string num;
        /// <summary>
        /// 数量
        /// </summary>
        public string Num
        {
            get { return num; }
            set { num = value; }
        }
        /// <summary>
        /// Stored exactly as given, so "1.5" and "1,5" both stay as written and any number parsing
        /// or culture choice is left to the reader.
        /// </summary>
        private string price;
        /// <summary>
        /// 价格
        /// </summary>
        public string Price
        {
            get { return price; }
            set { price = value; }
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
        /// Holds the whole encoded image in one string; at four characters per three bytes, a
        /// 30,000-byte picture becomes 40,000 characters.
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
