/*
 * Holds the application's process-wide state as static fields, each exposed through a get-prefixed
 * read-only property and a set-prefixed method that stores its argument and returns it. Any class
 * can write a value and any other class can read it later; nothing is persisted, validated or
 * synchronized, and the last write wins. Strings start empty, ints start at 0 except timecs at 1,
 * and flags start false, so a read before any write yields those defaults. formss and timecs are
 * public fields and can also be assigned directly. One caller, BoundObjectCommon.settexturl, fills
 * alltext from a download.
 */
using System;

namespace zimeiti
{
    public static class Global
    {

        //可设置动态段落的关键字值： sentyth
        private static String sentyth = "";
        /// <summary>
        /// This is a read-only property paired with the setter below; the field is private, so
        /// outside this class the setter is the only way to change sentyth.
        /// </summary>
        public static String getsentyth { get { return sentyth; } }
        /// <summary>
        /// Returning the stored value lets a caller assign and test in one expression, e.g. if
        /// (Global.setsentyth(x) != "") ...; passing null stores null, so the getter then returns
        /// null instead of the initial empty string.
        /// </summary>
        public static String setsentyth(String arg) { sentyth = arg; return sentyth; }

        //是否已经获取句子？
        private static Boolean isgetsen = false;
        public static Boolean getisgetsen { get { return isgetsen; } }
        /// <summary>
        /// Nothing resets this flag automatically; once true, it stays true for the rest of the
        /// process until some caller passes false.
        /// </summary>
        public static Boolean setisgetsen(Boolean arg) { isgetsen = arg; return isgetsen; }

        //增加全局属性：是否已经修改了sen词库的首字母格式，如果已经修改就不要再修改了！
        private static Boolean senfzpxs = false;
        public static Boolean getsenfzpxs { get { return senfzpxs; } }
        /// <summary>
        /// The run-once rule in the comment above is not enforced here: the setter accepts false
        /// again, so a caller must read getsenfzpxs and skip the work itself when it is already
        /// true.
        /// </summary>
        public static Boolean setsenfzpxs(Boolean arg) { senfzpxs = arg; return senfzpxs; }

        //增加全局属性：是否已经转换了sen词库的首字母格式，如果已经转换就不要再转换了！
        private static Boolean senfzp = false;
        public static Boolean getsenfzp { get { return senfzp; } }
        /// <summary>
        /// senfzp is a separate flag from senfzpxs; setting one leaves the other unchanged.
        /// </summary>
        public static Boolean setsenfzp(Boolean arg) { senfzp = arg; return senfzp; }

        //增加全局属性：复制全文标记
        private static Boolean copyalltext = false;
        public static Boolean getcopyalltext { get { return copyalltext; } }
        public static Boolean setcopyalltext(Boolean arg) { copyalltext = arg; return copyalltext; }

        

        //增加全局属性：异步获取sen值
        private static Boolean sen_asyn = false;
        public static Boolean getsen_asyn { get { return sen_asyn; } }
        /// <summary>
        /// This flag is independent of isgetsen; setting it does not mark the sentences as fetched.
        /// </summary>
        public static Boolean setsen_asyn(Boolean arg) { sen_asyn = arg; return sen_asyn; }

        //增加全局属性：是否已经获取下载地址
        private static Boolean xgstart = false;
        public static Boolean getxgstart { get { return xgstart; } }
        public static Boolean setxgstart(Boolean arg) { xgstart = arg; return xgstart; }


        //该文件用于保存一些全局设置！
        //意义：作为一个中转站，在查重软件的 button1 就能访问到 box1！
        public static int formss = 0;
        /// <summary>
        /// formss is public, so code may write Global.formss directly instead of calling setformss;
        /// both paths change the same field, and the getter reflects either.
        /// </summary>
        public static int getformss { get { return formss; } }
        public static int setformss(int arg) { formss = arg; return formss; }

        //被拖到的查重右键菜单的ID
        public static int timecs = 1;
        /// <summary>
        /// timecs is public and starts at 1, the only int here that does not start at 0; direct
        /// assignment and settimecs change the same value.
        /// </summary>
        public static int gettimecs { get { return timecs; } }
        public static int settimecs(int arg) { timecs = arg; return timecs; }

        //增加全局属性：是否输出cmd时钟
        private static Boolean start_clocker = false;
        /// <summary>
        /// start_clocker, start_clocker_sen and start_clocker_sen0 are three independent flags, all
        /// false by default; turning one on does not enable the other two.
        /// </summary>
        public static Boolean getstart_clocker { get { return start_clocker; } }
        public static Boolean setstart_clocker(Boolean arg) { start_clocker = arg; return start_clocker; }

        //增加全局属性：是否输出cmd句子抓取情况1
        private static Boolean start_clocker_sen = false;
        public static Boolean getstart_clocker_sen { get { return start_clocker_sen; } }
        public static Boolean setstart_clocker_sen(Boolean arg) { start_clocker_sen = arg; return start_clocker_sen; }

        //增加全局属性：是否输出cmd句子抓取情况0
        private static Boolean start_clocker_sen0 = false;
        public static Boolean getstart_clocker_sen0 { get { return start_clocker_sen0; } }
        public static Boolean setstart_clocker_sen0(Boolean arg) { start_clocker_sen0 = arg; return start_clocker_sen0; }

        //全局获取抓取页面url
        private static String texturl = "";
        public static String gettexturl { get { return texturl; } }
        /// <summary>
        /// This field is separate from BoundObjectCommon.settexturl, which builds its own address
        /// and stores the downloaded body in alltext; calling that method does not change texturl.
        /// </summary>
        public static String settexturl(String arg) { texturl = arg; return texturl; }
        
        //支付类型（预留，外面再改动）
        private static String pay_type = "";
        public static String getpay_type { get { return pay_type; } }
        /// <summary>
        /// pay_type with an underscore and paytype further down are two unrelated fields; writing
        /// one leaves the other unchanged.
        /// </summary>
        public static String setpay_type(String arg) { pay_type = arg; return pay_type; }
        
        //后期增加支付来源：功能适应于：window.external.pay_from(timeGetTimeS);
        private static String pay_from = "";
        public static String getpay_from { get { return pay_from; } }
        public static String setpay_from(String arg) { pay_from = arg; return pay_from; }

        //句子库全局变量：统一
        private static String sentence = "";
        public static String getsentence { get { return sentence; } }
        /// <summary>
        /// sentence, senbj, senold and sennew are four independent slots; nothing here copies or
        /// merges one into another.
        /// </summary>
        public static String setsentence(String arg) { sentence = arg; return sentence; }
        //句子库全局变量：编辑器
        private static String senbj = "";
        public static String getsenbj { get { return senbj; } }
        public static String setsenbj(String arg) { senbj = arg; return senbj; }
        //句子库全局变量：老版
        private static String senold = "";
        public static String getsenold { get { return senold; } }
        public static String setsenold(String arg) { senold = arg; return senold; }
        //句子库全局变量：新版
        private static String sennew = "";
        public static String getsennew { get { return sennew; } }
        public static String setsennew(String arg) { sennew = arg; return sennew; }

        //增加备用词库设置：首先是基础词汇
        private static String word = "";
        public static String getword { get { return word; } }
        /// <summary>
        /// word and bianjiS are separate from the numbered word0 to word4 slots below.
        /// </summary>
        public static String setword(String arg) { word = arg; return word; }
        //增加备用词库设置：编辑器
        private static String bianjiS = "";
        public static String getbianji { get { return bianjiS; } }
        /// <summary>
        /// The accessors are named getbianji and setbianji while the field is bianjiS, so search
        /// for the accessor names when tracing its uses.
        /// </summary>
        public static String setbianji(String arg) { bianjiS = arg; return bianjiS; }

        //是否已经登录
        private static int zhuce = 0;
        public static int getzhuce { get { return zhuce; } }
        /// <summary>
        /// zhuce and login below carry the same logged-in comment but are separate ints; updating
        /// one does not update the other, so readers must agree on which one they check.
        /// </summary>
        public static int setzhuce(int arg) { zhuce = arg; return zhuce; }

        //支付结果
        private static int paytab = 0;
        public static int getpaytab { get { return paytab; } }
        /// <summary>
        /// paytab starts at 0 before any payment result is written; the meaning of other values is
        /// decided by the callers that set it.
        /// </summary>
        public static int setpaytab(int arg) { paytab = arg; return paytab; }

        //从C#传给JS的优惠码
        private static String youhuima = "";
        public static String getyouhuima { get { return youhuima; } }
        /// <summary>
        /// youhuima and jiqima are stored exactly as passed, with no trimming or format check, and
        /// are read back unchanged.
        /// </summary>
        public static String setyouhuima(String arg) { youhuima = arg; return youhuima; }

        //从C#传给JS的激活码
        private static String jiqima = "";
        public static String getjiqima { get { return jiqima; } }
        public static String setjiqima(String arg) { jiqima = arg; return jiqima; }

        //从C#传给JS的message消息 - 用于处理一些浏览器js传递的运行代码！比如通用！微信登录回调地址
        private static String mb = "";
        public static String getmb { get { return mb; } }
        /// <summary>
        /// mb holds a single message: each set replaces the previous one, so if two messages are
        /// written before a read, only the second survives.
        /// </summary>
        public static String setmb(String arg) { mb = arg; return mb; }

        //最终用于在 MainForm.cs 中来设置日志文件的版本～
        private static int banben = 0;
        public static int getbanben { get { return banben; } }
        /// <summary>
        /// banben is an int while banbenR below is a string; they are stored independently, and
        /// neither is derived from the other.
        /// </summary>
        public static int setbanben(int arg) { banben = arg; return banben; }

        //中转目东东～
        private static String banbenR = "";
        public static String getbanbenR { get { return banbenR; } }
        public static String setbanbenR(String arg) { banbenR = arg; return banbenR; }
        
        //文章用教育网地址
        private static String trade_code = "";
        public static String gettrade_code { get { return trade_code; } }
        public static String settrade_code(String arg) { trade_code = arg; return trade_code; }
        
        //增加加密文章通道：用于处理1：js传递来的字符串1
        private static String oneS = "";
        public static String getoneS { get { return oneS; } }
        /// <summary>
        /// oneS, twoS and senMD5 are three plain string slots; no hashing or comparison happens in
        /// this class, so any check between them is done by the code that reads them.
        /// </summary>
        public static String setoneS(String arg) { oneS = arg; return oneS; }
        //2
        private static String twoS = "";
        public static String gettwoS { get { return twoS; } }
        public static String settwoS(String arg) { twoS = arg; return twoS; }
        //3 - 对比！
        private static String senMD5 = "";
        public static String getsenMD5 { get { return senMD5; } }
        public static String setsenMD5(String arg) { senMD5 = arg; return senMD5; }

        //全局设置、获取当前分类页面的页面域名
        private static String mydomain = "";
        public static String getmydomain { get { return mydomain; } }
        public static String setmydomain(String arg) { mydomain = arg; return mydomain; }

        //增加全文联想时的字符串
        private static String alltext = "";
        public static String getalltext { get { return alltext; } }
        /// <summary>
        /// BoundObjectCommon.settexturl writes a full response body here, which replaces any
        /// previous text rather than appending to it.
        /// </summary>
        public static String setalltext(String arg) { alltext = arg; return alltext; }

        //sen1
        private static String sen1 = "";
        /// <summary>
        /// sen0 to sen4 and allsen are independent; allsen is not built from the numbered slots
        /// here, so a caller that wants a combined value must set it itself.
        /// </summary>
        public static String getsen1 { get { return sen1; } }
        public static String setsen1(String arg) { sen1 = arg; return sen1; }
        //sen2
        private static String sen2 = "";
        public static String getsen2 { get { return sen2; } }
        public static String setsen2(String arg) { sen2 = arg; return sen2; }
        //sen3
        private static String sen3 = "";
        public static String getsen3 { get { return sen3; } }
        public static String setsen3(String arg) { sen3 = arg; return sen3; }
        //sen4
        private static String sen4 = "";
        public static String getsen4 { get { return sen4; } }
        public static String setsen4(String arg) { sen4 = arg; return sen4; }
        //sen0
        private static String sen0 = "";
        public static String getsen0 { get { return sen0; } }
        public static String setsen0(String arg) { sen0 = arg; return sen0; }
        //全部新增的句子库 - ping
        private static String allsen = "";
        public static String getallsen { get { return allsen; } }
        public static String setallsen(String arg) { allsen = arg; return allsen; }

        //word1
        private static String word1 = "";
        /// <summary>
        /// word0 to word4 follow the same pattern as the sen slots: five independent strings, all
        /// empty until set.
        /// </summary>
        public static String getword1 { get { return word1; } }
        public static String setword1(String arg) { word1 = arg; return word1; }
        //word2
        private static String word2 = "";
        public static String getword2 { get { return word2; } }
        public static String setword2(String arg) { word2 = arg; return word2; }
        //word3
        private static String word3 = "";
        public static String getword3 { get { return word3; } }
        public static String setword3(String arg) { word3 = arg; return word3; }
        //word4
        private static String word4 = "";
        public static String getword4 { get { return word4; } }
        public static String setword4(String arg) { word4 = arg; return word4; }
        // - 使用words未来无极限～不用修改代码！
        private static String word0 = "";
        public static String getword0 { get { return word0; } }
        public static String setword0(String arg) { word0 = arg; return word0; }

        //从外面下载文件，传送來的文件名
        private static String dfilename = "";
        public static String getdfilename { get { return dfilename; } }
        public static String setdfilename(String arg) { dfilename = arg; return dfilename; }

        //PC端客服公众号ID
        private static String fuwuhao = "";
        public static String getfuwuhao { get { return fuwuhao; } }
        public static String setfuwuhao(String arg) { fuwuhao = arg; return fuwuhao; }

        //启动位置路径
        private static String startpath = "";
        public static String getstartpath { get { return startpath; } }
        public static String setstartpath(String arg) { startpath = arg; return startpath; }

        //全局 - 设置窗口大小X轴 - LX
        private static int lx = 0;
        public static int getlx { get { return lx; } }
        /// <summary>
        /// lx and ly start at 0, so a reader that uses them as a size before they are set gets 0 by
        /// 0; the class imposes no range on them.
        /// </summary>
        public static int setlx(int arg) { lx = arg; return lx; }

        //全局 - 设置窗口大小Y轴 - LY
        private static int ly = 0;
        public static int getly { get { return ly; } }
        public static int setly(int arg) { ly = arg; return ly; }

        //全局 - 设置截取窗口大小X轴 - SLX
        private static int slx = 0;
        public static int getslx { get { return slx; } }
        /// <summary>
        /// slx and sly are separate from lx and ly; setting one pair does not set the other.
        /// </summary>
        public static int setslx(int arg) { slx = arg; return slx; }

        //全局 - 设置窗口大小Y轴 - SLY
        private static int sly = 0;
        public static int getsly { get { return sly; } }
        public static int setsly(int arg) { sly = arg; return sly; }

        //全局设置：右键设置的   - 导出类型的：word还是EXCEL
        private static String rgtype = "";
        public static String getrgtype { get { return rgtype; } }
        /// <summary>
        /// rgtype is a free-form string; the class does not restrict it to the two export kinds
        /// named above, so an unexpected value is stored as is.
        /// </summary>
        public static String setrgtype(String arg) { rgtype = arg; return rgtype; }

        //全局设置：手动设置的输出路径全局值
        //手动设置的输出路径全局值 - FX
        private static int fx = 0;
        public static int getfx { get { return fx; } }
        /// <summary>
        /// fx, fy, fsx and fsy are ints despite the output-path comments above; each starts at 0
        /// and is stored independently.
        /// </summary>
        public static int setfx(int arg) { fx = arg; return fx; }

        //手动设置的输出路径全局值 - FY
        private static int fy = 0;
        public static int getfy { get { return fy; } }
        public static int setfy(int arg) { fy = arg; return fy; }

        //手动设置的输出路径全局值 - FSX
        private static int fsx = 0;
        public static int getfsx { get { return fsx; } }
        public static int setfsx(int arg) { fsx = arg; return fsx; }

        //手动设置的输出路径全局值 - FSY
        private static int fsy = 0;
        public static int getfsy { get { return fsy; } }
        public static int setfsy(int arg) { fsy = arg; return fsy; }

        //支付类型 - 成功后的微信支付宝类型用于 -
        private static String cctype = "";
        public static String getcctype { get { return cctype; } }
        /// <summary>
        /// cctype and cctypeZH are separate; setting one does not fill in the other.
        /// </summary>
        public static String setcctype(String arg) { cctype = arg; return cctype; }

        //支付类型 - 成功后的 - 中文 - 微信支付宝类型用于 -
        private static String cctypeZH = "";
        public static String getcctypeZH { get { return cctypeZH; } }
        public static String setcctypeZH(String arg) { cctypeZH = arg; return cctypeZH; }

        //成功后的支付订单ID
        private static String ccid = "";
        public static String getccid { get { return ccid; } }
        /// <summary>
        /// The cc fields hold one payment result at a time. Each field is overwritten only when its
        /// own setter is called, so if a caller sets only some of them, the fields can mix values
        /// from two results.
        /// </summary>
        public static String setccid(String arg) { ccid = arg; return ccid; }

        //成功后的支付订单付款类型 - 中文 - CC型
        private static String cctitle = "";
        public static String getcctitle { get { return cctitle; } }
        public static String setcctitle(String arg) { cctitle = arg; return cctitle; }

        //成功后的支付宝类型 - 个人返回的 - CC author
        private static String ccauthor = "";
        public static String getccauthor { get { return ccauthor; } }
        public static String setccauthor(String arg) { ccauthor = arg; return ccauthor; }

        //成功后的账户余额
        private static String banlance = "";
        public static String getbanlance { get { return banlance; } }
        /// <summary>
        /// banlance, ccfee, xgfee, fee and the price fields are strings; a caller that parses one
        /// before it is set gets the empty string, and decimal.Parse("") throws FormatException.
        /// </summary>
        public static String setbanlance(String arg) { banlance = arg; return banlance; }

        //成功后的收款数额
        private static String ccfee = "";
        public static String getccfee { get { return ccfee; } }
        public static String setccfee(String arg) { ccfee = arg; return ccfee; }
        
        //获取用户下载列表的参数
        private static String payindex = "";
        public static String getpayindex { get { return payindex; } }
        public static String setpayindex(String arg) { payindex = arg; return payindex; }
        
        //值为 wechat 和 alipay 和 cash_vip 和 cash 用于控制公众号充值渠道
        private static String paytype = "";
        public static String getpaytype { get { return paytype; } }
        /// <summary>
        /// The comment above lists the expected values, but any string is accepted and stored
        /// unchanged.
        /// </summary>
        public static String setpaytype(String arg) { paytype = arg; return paytype; }

        //值为修改后 的路径
        private static String dir = "";
        public static String getdir { get { return dir; } }
        public static String setdir(String arg) { dir = arg; return dir; }

        //值为充值 的id
        private static String outid = "";
        public static String getoutid { get { return outid; } }
        public static String setoutid(String arg) { outid = arg; return outid; }

        //处理修改路径下载
        private static String xgfee = "";
        public static String getxgfee { get { return xgfee; } }
        public static String setxgfee(String arg) { xgfee = arg; return xgfee; }
        
        //处理短密码支付
        private static String mimi = "";
        public static String getmimi { get { return mimi; } }
        public static String setmimi(String arg) { mimi = arg; return mimi; }

        //处理充值数额
        private static String fee = "";
        public static String getfee { get { return fee; } }
        public static String setfee(String arg) { fee = arg; return fee; }
        
        //用户登陆
        private static String uid = "";
        public static String getuid { get { return uid; } }
        /// <summary>
        /// uid starts empty and keeps its last value until overwritten; nothing here clears it, so
        /// it is not emptied when login is set back to 0.
        /// </summary>
        public static String setuid(String arg) { uid = arg; return uid; }
        
        /// <summary>
        /// tel is a plain string slot with the same get and set pattern and starts empty.
        /// </summary>
        private static String tel = "";
        public static String gettel { get { return tel; } }
        public static String settel(String arg) { tel = arg; return tel; }
        

        //是否已经登录
        private static int login = 0;
        public static int getlogin { get { return login; } }
        public static int setlogin(int arg) { login = arg; return login; }
        

        //VIP状态
        private static int status = 0;
        public static int getstatus { get { return status; } }
        /// <summary>
        /// status is an int starting at 0 and is kept apart from login, so a caller must update
        /// both when they should change together.
        /// </summary>
        public static int setstatus(int arg) { status = arg; return status; }

        /**
         * 价格控制
         * **/
        private static String cnki_pmlc_price = "";
        /// <summary>
        /// Each price field is its own string, empty until set; reading one that was never set
        /// yields "", so a caller must treat that as missing rather than as zero.
        /// </summary>
        public static String getcnki_pmlc_price { get { return cnki_pmlc_price; } }
        public static String setcnki_pmlc_price(String arg) { cnki_pmlc_price = arg; return cnki_pmlc_price; }

        private static String cnki_xuewei_price = "";
        public static String getcnki_xuewei_price { get { return cnki_xuewei_price; } }
        public static String setcnki_xuewei_price(String arg) { cnki_xuewei_price = arg; return cnki_xuewei_price; }

        private static String cnki_vip_price = "";
        public static String getcnki_vip_price { get { return cnki_vip_price; } }
        public static String setcnki_vip_price(String arg) { cnki_vip_price = arg; return cnki_vip_price; }

        private static String cnki_qk_price = "";
        public static String getcnki_qk_price { get { return cnki_qk_price; } }
        public static String setcnki_qk_price(String arg) { cnki_qk_price = arg; return cnki_qk_price; }

        private static String cnki_xfj_price = "";
        public static String getcnki_xfj_price { get { return cnki_xfj_price; } }
        public static String setcnki_xfj_price(String arg) { cnki_xfj_price = arg; return cnki_xfj_price; }

        private static String cnki_dfj_price = "";
        public static String getcnki_dfj_price { get { return cnki_dfj_price; } }
        public static String setcnki_dfj_price(String arg) { cnki_dfj_price = arg; return cnki_dfj_price; }

        private static String paperpass_price = "";
        public static String getpaperpass_price { get { return paperpass_price; } }
        public static String setpaperpass_price(String arg) { paperpass_price = arg; return paperpass_price; }

        private static String wanfang_price = "";
        public static String getwanfang_price { get { return wanfang_price; } }
        public static String setwanfang_price(String arg) { wanfang_price = arg; return wanfang_price; }

        private static String weipu_price = "";
        public static String getweipu_price { get { return weipu_price; } }
        public static String setweipu_price(String arg) { weipu_price = arg; return weipu_price; }

        private static String gocheck_price = "";
        public static String getgocheck_price { get { return gocheck_price; } }
        public static String setgocheck_price(String arg) { gocheck_price = arg; return gocheck_price; }

        private static String paperright_price = "";
        public static String getpaperright_price { get { return paperright_price; } }
        public static String setpaperright_price(String arg) { paperright_price = arg; return paperright_price; }

        private static String paperyy_price = "";
        public static String getpaperyy_price { get { return paperyy_price; } }
        public static String setpaperyy_price(String arg) { paperyy_price = arg; return paperyy_price; }

        private static String checkpass_price = "";
        public static String getcheckpass_price { get { return checkpass_price; } }
        public static String setcheckpass_price(String arg) { checkpass_price = arg; return checkpass_price; }

        //外网新增
        private static String turnitin_gj_price = "";
        /// <summary>
        /// This follows the same pattern as the price fields above, starting empty.
        /// </summary>
        public static String getturnitin_gj_price { get { return turnitin_gj_price; } }
        public static String setturnitin_gj_price(String arg) { turnitin_gj_price = arg; return turnitin_gj_price; }

        //外网新增
        private static String turnitin_uk_price = "";
        public static String getturnitin_uk_price { get { return turnitin_uk_price; } }
        public static String setturnitin_uk_price(String arg) { turnitin_uk_price = arg; return turnitin_uk_price; }
    }
}
