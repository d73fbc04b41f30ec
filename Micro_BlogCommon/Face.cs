/*
 * Maps bracketed text tokens to embedded images, so a token found in text can be swapped for its
 * picture. The static constructor fills the shared dictionary once, before the class is first
 * used. GetCachedFace reads from that dictionary and returns null for any token it does not hold.
 */
using System.Collections.Generic;
using System.Drawing;
using Micro_BlogCommon.Properties;

namespace Micro_BlogCommon
{
    public class Face
    {
       /// <summary>
       /// Public and mutable, so other code can add or remove entries after the constructor runs.
       /// The default comparer matches keys exactly and case-sensitively, so "[ok]" does not find
       /// the "[OK]" entry.
       /// </summary>
       public static Dictionary<string, Image> faceCache = new Dictionary<string, Image>();
        /// <summary>
        /// Dictionary.Add throws on a repeated key. Adding a duplicate token here would make the
        /// type initializer fail, and the class would then be unusable for the rest of the process.
        /// </summary>
        static Face()
        {
            faceCache.Add("[织]", Resources.zhi);
            faceCache.Add("[神马]", Resources.shenma);
            faceCache.Add("[浮云]", Resources.fuyun);
            faceCache.Add("[给力]", Resources.geili);
            faceCache.Add("[围观]", Resources.wweiguan);
            faceCache.Add("[威武]", Resources.veiwu);
            faceCache.Add("[熊猫]", Resources.panda);
            faceCache.Add("[兔子]", Resources.rabbit);
            faceCache.Add("[奥特曼]", Resources.otm);
            faceCache.Add("[囧]", Resources.jo);
            faceCache.Add("[互粉]", Resources.hufen);
            faceCache.Add("[礼物]", Resources.liwu);
            faceCache.Add("[呵呵]", Resources.hehe);
            faceCache.Add("[嘻嘻]", Resources.xixi);
            faceCache.Add("[哈哈]", Resources.haha);
            faceCache.Add("[可爱]", Resources.keai);
            faceCache.Add("[可怜]", Resources.kelian);
            faceCache.Add("[挖鼻屎]", Resources.wabishi);
            faceCache.Add("[吃惊]", Resources.chijin);
            faceCache.Add("[害羞]", Resources.haixiu);
            faceCache.Add("[挤眼]", Resources.jiyan);
            faceCache.Add("[闭嘴]", Resources.bizui);
            faceCache.Add("[鄙视]", Resources.bs2);
            faceCache.Add("[爱你]", Resources.aini);
            faceCache.Add("[泪]", Resources.liulei);
            faceCache.Add("[偷笑]", Resources.touxiao);
            faceCache.Add("[亲亲]", Resources.qinqin);
            faceCache.Add("[生病]", Resources.shenbing);
            faceCache.Add("[太开心]", Resources.taikaixin);
            faceCache.Add("[懒得理你]", Resources.landelini);
            faceCache.Add("[右哼哼]", Resources.youhh);
            faceCache.Add("[左哼哼]", Resources.zuohh);
            faceCache.Add("[嘘]", Resources.xu);
            faceCache.Add("[衰]", Resources.shuai);
            faceCache.Add("[委屈]", Resources.weiqu);
            faceCache.Add("[吐]", Resources.tu);
            faceCache.Add("[大哈气]", Resources.dahaqi);
            faceCache.Add("[抱抱]", Resources.baobao);
            faceCache.Add("[怒]", Resources.nu);
            faceCache.Add("[疑问]", Resources.yiwen);
            faceCache.Add("[馋嘴]", Resources.canzui);
            faceCache.Add("[拜拜]", Resources._88);
            faceCache.Add("[思考]", Resources.sikao);
            faceCache.Add("[汗]", Resources.han);
            faceCache.Add("[困]", Resources.kun);
            faceCache.Add("[睡觉]", Resources.shuijiao);
            faceCache.Add("[钱]", Resources.money);
            faceCache.Add("[失望]", Resources.shiwang);
            faceCache.Add("[酷]", Resources.cool);
            faceCache.Add("[花心]", Resources.huaxin);
            faceCache.Add("[哼]", Resources.heng);
            faceCache.Add("[鼓掌]", Resources.guzhang);
            faceCache.Add("[晕]", Resources.yun);
            faceCache.Add("[悲伤]", Resources.beishang);
            faceCache.Add("[抓狂]", Resources.crazy);
            faceCache.Add("[黑线]", Resources.h_thumb);
            faceCache.Add("[阴险]", Resources.yinxian);
            faceCache.Add("[怒骂]", Resources.numa);
            faceCache.Add("[心]", Resources.heart);
            faceCache.Add("[伤心]", Resources.unheart);
            faceCache.Add("[猪头]", Resources.pig);

            // Keys include the square brackets, so callers must pass the whole token, for example
            // "[OK]" rather than "OK".
            faceCache.Add("[OK]", Resources.ok);
            faceCache.Add("[耶]", Resources.ye);
            faceCache.Add("[强]", Resources.good);
            faceCache.Add("[弱]", Resources.ruo);
            faceCache.Add("[NO]", Resources.no);
            faceCache.Add("[赞]", Resources.zan);
            faceCache.Add("[勾引]", Resources.come);
            faceCache.Add("[不公平]", Resources.bgp);
            faceCache.Add("[路过]", Resources.lg_thumb);
            faceCache.Add("[小人得志]", Resources.xrdz_thumb);
            faceCache.Add("[切]", Resources.q_thumb);

        }
        /// <summary>
        /// For example, passing "[OK]" returns the Resources.ok image, while passing "OK" or null
        /// returns null.
        /// </summary>
        public static Image GetCachedFace(string cacheKey)
        {
            Image img;
            // The null check comes first because TryGetValue throws ArgumentNullException on a
            // null key. The img == null test also turns an entry stored with a null image into a
            // null result.
            if (cacheKey == null || !faceCache.TryGetValue(cacheKey, out img) || img == null)
            {
                return null;
            }
            else
            {
                return img;
            }
        }
    }
}
