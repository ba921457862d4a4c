/*
 * Plain settings and message types for a two-channel station: port and baud pairs, barcode rules,
 * work-order fields, save switches, counters, and request and reply shapes for MES, SPC and status
 * calls. Every member is an auto-property or public field with no logic. Any value therefore
 * reaches its reader unchecked. Newtonsoft.Json is imported, and under its default settings each
 * public member is written under its exact C# name, so renaming a member changes the JSON key.
 * None of the types share state or need a call order.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Diagnostics.Eventing.Reader;
using System.IO;
using System.IO.Ports;
using System.Security.Cryptography;
using System.Windows.Forms.DataVisualization.Charting;
using WindowsFormsApp1;

namespace WELNOVIA
{
    /// <summary>
    /// Setup is only an outer scope and declares nothing but nested types, so an instance of it
    /// carries no values. Callers reach the inner types through it, for example Setup.Port or
    /// Setup.GHcheckIN.
    /// </summary>
    public class Setup
    {
        /// <summary>
        /// 端口设置实体类
        /// </summary>
        public class Port
        {
            /// <summary>
            /// All eight members are strings, in port/baud pairs for CH1 code, CH2 code, press and
            /// PLC. Baud rates are held as text, so no numeric or range check happens here. A value
            /// such as "9600" stays a string until a reader parses it, and a typo like "96OO" is
            /// kept as is. Every member is null until assigned.
            /// </summary>
            public string CH1CodePort { get; set; }

            public string CH1CodeBaud { get; set; }

            public string CH2CodePort { get; set; }

            public string CH2CodeBaud { get; set; }

            public string PressPort { get; set; }

            public string PressBaud { get; set; }

            public string PLCPort { get; set; }

            public string PLCBaud { get; set; }
        }

        /// <summary>
        /// The expected code lengths are strings while the two life limits are ints. A length like
        /// "12" needs parsing before any comparison, whereas the life limits default to 0. CHKCH1
        /// and CHKCH2 default to false. Nothing ties a flag to its CH1Code or CH2Code, so a code
        /// can be stored while its flag is off.
        /// </summary>
        public class Code_Setting
        {
            public string LeftCodeLength { get; set; }

            public string RightCodeLength { get; set; }

            public bool CHKCH1 { get; set; }

            public bool CHKCH2 { get; set; }

            public string CH1Code { get; set; }

            public string CH2Code { get; set; }

            /// <summary>
            /// 左扫码枪使用次数限制
            /// </summary>
            public int LeftCodeLife { get; set; }

            /// <summary>
            /// 右扫码枪使用次数限制
            /// </summary>
            public int RightCodeLife { get; set; }
        }

        /// <summary>
        /// 工单设置实体类
        /// </summary>
        public class Work_Order
        {
            /// <summary>
            /// Seven string fields, all null by default. ProductNum is text rather than a number,
            /// so both "500" and a non-numeric entry are accepted. Any arithmetic on it needs a
            /// parse by the reader.
            /// </summary>
            public string ProductName { get; set; }



            public string ProductModel { get; set; }



            public string WorkOrder { get; set; }



            public string ProductionItem { get; set; }



            public string TestType { get; set; }



            public string TestStation { get; set; }



            public string ProductNum { get; set; }
        }

        /// <summary>
        /// ChkExcel, ChkMES, ChkCSV and TXT are independent bools, so any combination can be
        /// stored, including all false. Path is one string with no split per format, and
        /// Mes_Folderpath is held separately from it.
        /// </summary>
        public class Save
        {
            public bool ChkExcel { get; set; }

            public bool ChkMES { get; set; }

            public bool ChkCSV { get; set; }

            public bool TXT { get; set; }

            public string Path { get; set; }


            /// <summary>
            /// 新MES中是否勾选出栈
            /// </summary>
            public bool ChkMES_CheckOut { get; set; }


            /// <summary>
            /// 新MES中是否勾选过站
            /// </summary>
            public bool ChkMES_CheckPass { get; set; }

            /// <summary>
            /// MES报文文件名文本
            /// </summary>
            public string Mes_Filename { get; set; }


            /// <summary>
            /// 报文存放路径
            /// </summary>
            public string Mes_Folderpath { get; set; }

        }


        /// <summary>
        /// 计数实体类
        /// </summary>
        public class ProductCount
        {
            /// <summary>
            /// Four int counters per channel, all starting at 0. Nothing here keeps the product
            /// count equal to pass plus fail plus error. In an unchecked context, incrementing past
            /// 2,147,483,647 wraps to a negative value.
            /// </summary>
            public int CH1Product { get; set; }

            public int CH1PassNum { get; set; }

            public int CH1FailNum { get; set; }

            public int CH1ErrorNum { get; set; }

            public int CH2Product { get; set; }

            public int CH2PassNum { get; set; }

            public int CH2FailNum { get; set; }

            public int CH2ErrorNum { get; set; }
        }

        /// <summary>
        /// 环件计数与设置
        /// </summary>
        public class RingSetting
        {
            /// <summary>
            /// 一通道环件总寿命
            /// </summary>
            public int CH1RingLife { get; set; }

            /// <summary>
            /// 一通道环件计数
            /// </summary>
            public int CH1RingCount { get; set; }

            /// <summary>
            /// 二通道环件总寿命
            /// </summary>
            public int CH2RingLife { get; set; }

            /// <summary>
            /// 二通道环件计数
            /// </summary>
            public int CH2RingCount { get; set; }
        }

        /// <summary>
        /// CheckTime is an int with no unit attached in this type, so a stored 30 means whatever
        /// its reader treats it as. ForcedSpotCheck defaults to false. The two last-code strings
        /// start as null, and null compares unequal to an empty string.
        /// </summary>
        public class SpotCheck
        {
            /// <summary>
            /// 抽检通知时间
            /// </summary>
            public int CheckTime { get; set; }

            /// <summary>
            /// 抽检差异忽略
            /// </summary>
            public bool ForcedSpotCheck { get; set; }

            /// <summary>
            /// 一通道抽检上一次配码
            /// </summary>
            public string CH1SpotCode { get; set; }

            /// <summary>
            /// 二通道抽检检上一次配码
            /// </summary>
            public string CH2SpotCode { get; set; }

        }

        /// <summary>
        /// Every string starts as null and IsOnlyTestRecord starts as false. Casing is mixed: url
        /// is lower case and the rest carry a str prefix. Under Newtonsoft.Json default naming each
        /// key is written exactly as spelled.
        /// </summary>
        public class MES
        {
            /// <summary>
            /// 上传的MES地址
            /// </summary>
            public string url { get; set; }

            /// <summary>
            /// 厂区代码
            /// </summary>
            public string strCompCode { get; set; }
            /// <summary>
            /// 组织代码
            /// </summary>
            public string strFactoryCode { get; set; }
            /// <summary>
            /// 工作中心
            /// </summary>
            public string strWkstCode { get; set; }
            /// <summary>
            /// 工单号
            /// </summary>
            public string strWorkOrder { get; set; }


            /// <summary>
            /// strWorkCenter is a separate string from strWkstCode, and the type does not keep the
            /// two in step. Setting one leaves the other null.
            /// </summary>
            public string strWorkCenter { get; set; }
            /// <summary>
            /// 序列号
            /// </summary>
            public string strWorkPosition { get; set; }
            /// <summary>
            /// 班次代码
            /// </summary>
            public string strWorkClass { get; set; }
            /// <summary>
            /// 物料
            /// </summary>
            public string strItemCode { get; set; }
            /// <summary>
            /// 生产人员代码
            /// </summary>
            public string strFeatureCode { get; set; }

            /// <summary>
            /// 作业人员
            /// </summary>
            public string strOperator { get; set; }

            /// <summary>
            /// 是否是仅仅测试记录
            /// </summary>
            public bool IsOnlyTestRecord { get; set; }
        }


        /// <summary>
        /// JSON专用测试项目类
        /// </summary>
        public class JsonTestItem
        {
            /// <summary>
            /// 工位序号
            /// </summary>
            public string TestItemNum { get; set; }

            /// <summary>
            /// 测试大项
            /// </summary>
            public string TestMainItem { get; set; }

            /// <summary>
            /// 测试小项
            /// </summary>
            public string TestItem { get; set; }

            /// <summary>
            /// 当前测试值
            /// </summary>
            public string TestValue { get; set; }

            /// <summary>
            /// 测试结果
            /// </summary>
            public string ItemResult { get; set; }

            /// <summary>
            /// 测试结果上限
            /// </summary>
            public string MaxValue { get; set; }

            /// <summary>
            /// 测试结果下限
            /// </summary>
            public string MinValue { get; set; }

            /// <summary>
            /// 测试完成时间
            /// </summary>
            public string TestTime { get; set; }
        }

        /// <summary>
        /// Item1 and Item2 are public fields, not properties. Newtonsoft.Json serializes public
        /// fields by default just like properties, so both appear in output under these names. An
        /// unset item is written as null under default settings.
        /// </summary>
        public class JsonTestDetail
        {
            public JsonTestItem Item1;

            public JsonTestItem Item2;
        }



        /// <summary>
        /// CH1GRR, CH2GRR and DoubleGRR are independent bools. The type allows any combination, for
        /// example CH1GRR and DoubleGRR both true. Any exclusivity must be kept by the code that
        /// sets them.
        /// </summary>
        public class GRRData
        {
            /// <summary>
            /// 一通气密列名
            /// </summary>
            public string CH1PressTestItem { get; set; }

            /// <summary>
            /// 一通密封列名
            /// </summary>
            public string CH1LeakTestItem { get; set; }

            /// <summary>
            /// 二通气密列名
            /// </summary>
            public string CH2PressTestItem { get; set; }

            /// <summary>
            /// 二通密封列名
            /// </summary>
            public string CH2LeakTestItem { get; set; }


            /// <summary>
            /// 项目代码
            /// </summary>
            public string ProjectName { get; set; }

            /// <summary>
            /// 执行人
            /// </summary>
            public string Performedby { get; set; }

            /// <summary>
            /// 打开的是否为GRR
            /// </summary>
            public bool CH1GRR { get; set; }

            public bool CH2GRR { get; set; }

            public bool DoubleGRR { get; set; }
        }

        #region  MES_CheckPass Json
        /// <summary>
        /// CheckStatus is a free string. The values listed in its comment are not enforced, so "ok"
        /// in lower case or any other text is accepted and serialized as given.
        /// </summary>
        public class MES_CheckPassIn
        {
            /// <summary>
            /// 当前操作人
            /// </summary>
            public string UserName { get; set; }

            /// <summary>
            /// 密码
            /// </summary>
            public string Password { get; set; }
            /// <summary>
            /// 班次
            /// </summary>
            public string ShiftName { get; set; }
            /// <summary>
            /// 工序
            /// </summary>
            public string ProcessName { get; set; }
            /// <summary>
            /// 工位代码
            /// </summary>
            public string StationName { get; set; }

            /// <summary>
            /// 工位名称
            /// </summary>
            public string ProductName { get; set; }

            /// <summary>
            /// 工单
            /// </summary>
            public string MOName { get; set; }
            /// <summary>
            /// 过站状态
            /// OK:放行
            /// ALLOW_NG:不合格允许放行
            /// HOLD:产品未完成,暂停生产
            /// </summary>
            public string CheckStatus { get; set; }
            /// <summary>
            /// 产品序列号
            /// </summary>
            public string LotSN { get; set; }
            /// <summary>
            /// RevokePara1 to RevokePara3 are plain strings that stay null unless set. Under
            /// Newtonsoft.Json defaults, null members are still written as keys with null values.
            /// </summary>
            public string RevokePara1 { get; set; }
            public string RevokePara2 { get; set; }
            public string RevokePara3 { get; set; }
        }


        /// <summary>
        /// This type shares the user, shift, process, station, product, order and serial fields
        /// with MES_CheckPassIn, but drops CheckStatus and adds TestRuslt and Item. The spelling
        /// TestRuslt is also the JSON key, so correcting it would change the serialized name.
        /// Neither type derives from the other, so copying between them goes field by field.
        /// </summary>
        public class MES_CheckPassOut
        {
            /// <summary>
            /// 当前操作人
            /// </summary>
            public string UserName { get; set; }

            /// <summary>
            /// 密码
            /// </summary>
            public string Password { get; set; }
            /// <summary>
            /// 班次
            /// </summary>
            public string ShiftName { get; set; }
            /// <summary>
            /// 工序
            /// </summary>
            public string ProcessName { get; set; }
            /// <summary>
            /// 工位
            /// </summary>
            public string StationName { get; set; }

            /// <summary>
            /// 产品代码
            /// </summary>
            public string ProductName { get; set; }

            /// <summary>
            /// 工单
            /// </summary>
            public string MOName { get; set; }


            /// <summary>
            /// 产品序列号
            /// </summary>
            public string LotSN { get; set; }

            /// <summary>
            /// 检测结果 
            /// Pass
            /// Fail
            /// </summary>
            public string TestRuslt { get; set; }

            public string RevokePara1 { get; set; }
            public string RevokePara2 { get; set; }
            public string RevokePara3 { get; set; }

            /// <summary>
            /// Item is an untyped object array and is null until assigned. On serialization each
            /// element is written by its runtime type, so mixed element types are possible. On
            /// deserialization, JSON objects inside it become JObject instances rather than any
            /// class declared here.
            /// </summary>
            public object[] Item { get; set; }
        }


        /// <summary>
        /// Both members are strings, so a numeric reading such as 1.25 is stored as "1.25". The
        /// JSON then carries it as a string value, not a number.
        /// </summary>
        public class JsonTestItem_CheckPass
        {
            /// <summary>
            /// 参数代码
            /// </summary>
            public string ParameterName { get; set; }


            /// <summary>
            /// 参数值
            /// </summary>
            public string ParameterValue { get; set; }
        }

        #endregion




        #region SPCAPI
        /// <summary>
        /// The eleven header strings plus URL all start as null. The measured items live in
        /// listSCP, and their order in the output follows the list order, not their Seq values.
        /// </summary>
        public class SpcApi
        {

            /// <summary>
            /// SPC地址
            /// </summary>
            public string URL { get; set; }

            /// <summary>
            /// 1.线体代码 LineName
            /// </summary>
            public string LineName { get; set; }

            /// <summary>
            /// 2.机种型号 ProdModel
            /// </summary>
            public string ProdModel { get; set; }

            /// <summary>
            /// 3.用户名称 UserName
            /// </summary>
            public string UserName { get; set; }

            /// <summary>
            /// 4.想用工站/部门名称 Password
            /// </summary>
            public string Password { get; set; }

            /// <summary>
            /// 5.设备编码 EquipNo
            /// </summary>
            public string EquipNo { get; set; }

            /// <summary>
            /// 6.设备通道  LaneNo
            /// </summary>
            public string LaneNo { get; set; }

            /// <summary>
            /// 7.条码  Barcode
            /// </summary>
            public string Barcode { get; set; }

            /// <summary>
            /// 8.工序代码  StationName
            /// </summary>
            public string StationName { get; set; }

            /// <summary>
            /// 9.程序版本  Version
            /// </summary>
            public string Version { get; set; }

            /// <summary>
            /// 10.规范编码  SpecificationCode
            /// </summary>
            public string SpecificationCode { get; set; }

            /// <summary>
            /// 11.创建时间 CreationDateTime
            /// </summary>
            public string CreationDateTime { get; set; }

            /// <summary>
            /// listSCP starts as null, so a caller must assign a List&lt;ListControlItems&gt;
            /// before adding items; Add on null throws NullReferenceException. An empty list and a
            /// null list serialize differently under Newtonsoft.Json defaults: [] versus null.
            /// </summary>
            public List<ListControlItems> listSCP { get; set; }
        }

        /// <summary>
        /// Seq is an int defaulting to 0, so items built without setting it all carry Seq 0.
        /// ComponentID here is a string, while in checkListControlItems it is an int. The same JSON
        /// "ComponentID": "A1" binds to this type but cannot be converted to the int one.
        /// </summary>
        public class ListControlItems
        {
            /// <summary>
            /// 项目序号
            /// </summary>
            public int Seq { get; set; }
            /// <summary>
            /// 子板编号
            /// </summary>
            public string PanelIndex { get; set; }
            /// <summary>
            /// 数据项
            /// </summary>
            public string ComponentID { get; set; }
            /// <summary>
            /// Name is an independent string beside ComponentID. Setting one does not fill the
            /// other.
            /// </summary>
            public string Name { get; set; }
            /// <summary>
            /// 测试数值
            /// </summary>
            public string Value { get; set; }
            /// <summary>
            /// 备注信息
            /// </summary>
            public string Remark { get; set; }
        }
        #endregion



        #region shoubiao
        /// <summary>
        /// 手表发送站点实时状态 数据项目
        /// </summary>
        public class ShouBiao
        {
            /// <summary>
            /// 手表的服务地址
            /// </summary>
            public string url { get; set; }

            /// <summary>
            /// 传入电脑名称
            /// </summary>
            public string PcName { get; set; }


            /// <summary>
            /// 传入产线名称
            /// </summary>
            public string LineName { get; set; }

            /// <summary>
            /// 传入课别名称
            /// </summary>
            public string Department { get; set; }
        }

        /// <summary>
        /// 监控项目
        /// </summary>
        public class Watch
        {
            /// <summary>
            /// 消息内容
            /// </summary>
            public string Msg { get; set; }

            /// <summary>
            /// 电脑名称
            /// </summary>
            public string PCName { get; set; }

            /// <summary>
            /// Watch repeats LineName and Department from ShouBiao but spells its computer-name
            /// member PCName, where ShouBiao uses PcName. Serialized keys keep these exact
            /// spellings. Newtonsoft.Json's default deserialization still matches names
            /// case-insensitively.
            /// </summary>
            public string LineName { get; set; }

            public string Department { get; set; }
        }
        #endregion


        #region 检查SPCAPI
        /// <summary>
        /// 检查SPC实体类
        /// </summary>
        public class CheckSpcApi
        {
            /// <summary>
            /// 测试工位
            /// </summary>
            public string gcdm { get; set; }

            /// <summary>
            /// ListControlItem holds checkListControlItems, not ListControlItems. It starts as
            /// null, so it must be assigned before items are added.
            /// </summary>
            public List<checkListControlItems> ListControlItem { get; set; }

            /// <summary>
            /// Unlike SpcApi, this type has no URL member, and its item type has no Remark field.
            /// Serializing a CheckSpcApi therefore never includes either.
            /// </summary>
            public string SpecificationCode { get; set; }

            /// <summary>
            /// 1.线体代码 LineName
            /// </summary>
            public string LineName { get; set; }

            /// <summary>
            /// 2.机种型号 ProdModel
            /// </summary>
            public string ProdModel { get; set; }

            /// <summary>
            /// 3.用户名称 UserName
            /// </summary>
            public string UserName { get; set; }

            /// <summary>
            /// 4.想用工站/部门名称 Password
            /// </summary>
            public string Password { get; set; }

            /// <summary>
            /// 5.设备编码 EquipNo
            /// </summary>
            public string EquipNo { get; set; }

            /// <summary>
            /// 6.设备通道  LaneNo
            /// </summary>
            public string LaneNo { get; set; }

            /// <summary>
            /// 7.条码  Barcode
            /// </summary>
            public string Barcode { get; set; }

            /// <summary>
            /// 8.工序代码  StationName
            /// </summary>
            public string StationName { get; set; }

            /// <summary>
            /// 9.程序版本  Version
            /// </summary>
            public string Version { get; set; }

            /// <summary>
            /// 11.创建时间 CreationDateTime
            /// </summary>
            public string CreationDateTime { get; set; }
        }

        /// <summary>
        /// 检查SPC实体类的属性
        /// </summary>
        public class checkListControlItems
        {
            /// <summary>
            /// 项目序号
            /// </summary>
            public int Seq { get; set; }
            /// <summary>
            /// 子板编号
            /// </summary>
            public string PanelIndex { get; set; }
            /// <summary>
            /// 数据项
            /// </summary>
            public int ComponentID { get; set; }
            /// <summary>
            /// 名称
            /// </summary>
            public string Name { get; set; }
            /// <summary>
            /// 测试数值
            /// </summary>
            public string Value { get; set; }
        }
        #endregion



        #region 工序检查

        /// <summary>
        /// Two strings, FSN and FLOTNOTYPE, both null by default. Their upper-case names are also
        /// the serialized keys.
        /// </summary>
        public class CodeMes
        {

            public string FSN
            { get; set; }

            public string FLOTNOTYPE
            { get; set; }
        }

        /// <summary>
        /// FDATA here is a nested FDATA object, so Newtonsoft.Json writes it as a JSON object. In
        /// ReqData, FDATA is a string instead. The property and its type share the name FDATA,
        /// which C# resolves by context.
        /// </summary>
        public class GASTStatus
        {
            public string FTYPE { get; set; }

            public FDATA FDATA { get; set; }

            public string FTOKEN { get; set; }
        }

        /// <summary>
        /// Every field is a string, totals and times included. A count like FproductNumTotal
        /// travels as text such as "120" and needs parsing before arithmetic. No format is fixed
        /// here for FCreateDate, FrunTime or FstopTime.
        /// </summary>
        public class FDATA
        {
            /// <summary>
            /// 厂区
            /// </summary>
            public string FFACTORY { get; set; }

            /// <summary>
            /// 产线
            /// </summary>
            public string FLINE { get; set; }

            public string FUSER { get; set; }

            /// <summary>
            /// 电脑名称
            /// </summary>
            public string FPCNAME { get; set; }

            /// <summary>
            /// 电脑信息
            /// </summary>
            public string FPCINFO { get; set; }

            /// <summary>
            /// 设备编码
            /// </summary>
            public string FEQNO { get; set; }

            /// <summary>
            /// 设备名称
            /// </summary>
            public string FEQNAME { get; set; }

            /// <summary>
            /// 软件版本
            /// </summary>
            public string FSOFTVERSION { get; set; }

            /// <summary>
            /// FSTATUS and FErrmsg are free text. This type does not restrict which status values
            /// or messages appear.
            /// </summary>
            public string FSTATUS { get; set; }

            public string FErrmsg { get; set; }

            public string FCreateDate { get; set; }

            /// <summary>
            /// 生产时长
            /// </summary>
            public string FproductTimeTotal { get; set; }

            /// <summary>
            /// 生产总数
            /// </summary>
            public string FproductNumTotal { get; set; }

            /// <summary>
            /// NG总数
            /// </summary>
            public string FproductNGTotal { get; set; }

            public string FrunTime { get; set; }

            public string FstopTime { get; set; }

            /// <summary>
            /// 段别
            /// </summary>
            public string Segment { get; set; }

            /// <summary>
            /// 机种
            /// </summary>
            public string ProjectModel { get; set; }

            /// <summary>
            /// FUSERT is a list of FUSERT entries and starts as null, like the other lists here.
            /// The property shares its type's name, which C# permits.
            /// </summary>
            public List<FUSERT> FUSERT { get; set; }
        }

        /// <summary>
        /// Each entry holds three strings. Its FSTATUS is independent of the FSTATUS on FDATA.
        /// </summary>
        public class FUSERT
        {
            public string FSTATUS { get; set; }

            public string UsTime { get; set; }

            public string UsPate { get; set; }
        }

        /// <summary>
        /// GHcheckIN shares its identity, equipment, segment, model, item and thirteen timing
        /// fields with GHcheckOut. Only this type carries URL, InFTYPE, OutFTYPE and FTOKEN, while
        /// the result and start/stop fields exist only on GHcheckOut. Neither derives from the
        /// other, so moving data between them means copying field by field.
        /// </summary>
        public class GHcheckIN
        {
            /// <summary>
            /// URL is an ordinary property. Serializing a whole GHcheckIN under Newtonsoft.Json
            /// defaults writes URL into the JSON along with the other fields.
            /// </summary>
            public string URL { get; set; }

            /// <summary>
            /// 厂区
            /// </summary>
            public string FFACTORY { get; set; }

            /// <summary>
            /// 产线
            /// </summary>
            public string FLINE { get; set; }

            /// <summary>
            /// 系统用户名
            /// </summary>
            public string FUSER { get; set; }

            /// <summary>
            /// 电脑名称
            /// </summary>
            public string FPCINFO { get; set; }

            /// <summary>
            /// 工单
            /// </summary>
            public string FLOTNO { get; set; }

            /// <summary>
            /// 工位
            /// </summary>
            public string FSTATIONID { get; set; }

            /// <summary>
            /// 产品序列号
            /// </summary>
            public string FSN { get; set; }

            public string FEQNO { get; set; }

            public string FEQNAME { get; set; }

            public string FSOFTVERSION { get; set; }

            /// <summary>
            /// FMATCODE, like FEQNO, FEQNAME and FSOFTVERSION above it, is an uncommented string
            /// present in both GHcheckIN and GHcheckOut.
            /// </summary>
            public string FMATCODE { get; set; }

            /// <summary>
            /// 设置时间
            /// </summary>
            public string UpgradedCTSET { get; set; }

            /// <summary>
            /// 段别
            /// </summary>
            public string Segment { get; set; }

            /// <summary>
            /// 机种
            /// </summary>
            public string ProjectModel { get; set; }

            /// <summary>
            /// 项目号(&分隔)
            /// </summary>
            public string CONITEMS { get; set; }

            /// <summary>
            /// Thirteen timing and limit values, AirInCT through Balanceest, all strings. Because
            /// they are text, "0.5" and "0.50" are unequal as strings even though they parse to the
            /// same number, so comparisons need a parse first.
            /// </summary>
            public string AirInCT { get; set; }
            public string TestCT { get; set; }
            public string BalanceCT { get; set; }
            public string Exhaust { get; set; }
            public string AirInUp { get; set; }
            public string AirInDown { get; set; }
            public string BalanceUP { get; set; }
            public string BalanceDown { get; set; }
            public string SpillageUP { get; set; }
            public string SpillageDown { get; set; }
            public string SpillageTest { get; set; }
            public string PressureTest { get; set; }
            public string Balanceest { get; set; }

            /// <summary>
            /// InFTYPE and OutFTYPE are two separate type strings held on one request. Nothing in
            /// this type picks one of them.
            /// </summary>
            public string InFTYPE { get; set; }

            public string OutFTYPE { get; set; }

            /// <summary>
            /// FTOKEN matches the token member of GASTStatus and ReqData by name, and it is null
            /// until set.
            /// </summary>
            public string FTOKEN { get; set; }
        }

        /// <summary>
        /// FDATA is a string rather than an object, so any structure must be turned into text
        /// first. Newtonsoft.Json then writes it as one quoted JSON string with inner quotes
        /// escaped. For example, the text {"a":1} is written as "{\"a\":1}".
        /// </summary>
        public class ReqData
        {
            public string FTYPE { get; set; }

            /// <summary>
            /// A reader that wants fields out of FDATA has to deserialize this string a second
            /// time. The outer envelope only yields the text.
            /// </summary>
            public string FDATA { get; set; }

            public string FTOKEN { get; set; }
        }

        /// <summary>
        /// result and msg are strings and obj is untyped. When Newtonsoft.Json deserializes into
        /// obj, a JSON object becomes a JObject, an array becomes a JArray, and a number or string
        /// becomes a primitive. Readers must check the runtime type before casting.
        /// </summary>
        public class Result
        {
            public string result { get; set; }

            public string msg { get; set; }

            public object obj { get; set; }

            /// <summary>
            /// The property name is a non-ASCII identifier, which C# allows. It maps to a JSON key
            /// made of the same characters.
            /// </summary>
            public string 工序 { get; set; }
        }

        /// <summary>
        /// GHcheckOut mirrors GHcheckIN without URL, FTOKEN and the two type strings, and adds
        /// FRESULT, FTIME, FSTARTTIME, FSTOPTIME and UpgradedCTTest. All are strings, so the type
        /// enforces no format on the times and no consistency between FTIME and the start and stop
        /// values.
        /// </summary>
        public class GHcheckOut
        {
            /// <summary>
            /// 厂区
            /// </summary>
            public string FFACTORY { get; set; }

            /// <summary>
            /// 产线
            /// </summary>
            public string FLINE { get; set; }

            /// <summary>
            /// 系统用户名
            /// </summary>
            public string FUSER { get; set; }

            /// <summary>
            /// 电脑名称
            /// </summary>
            public string FPCINFO { get; set; }

            /// <summary>
            /// 工单
            /// </summary>
            public string FLOTNO { get; set; }

            /// <summary>
            /// 工位
            /// </summary>
            public string FSTATIONID { get; set; }

            /// <summary>
            /// 产品序列号
            /// </summary>
            public string FSN { get; set; }

            public string FEQNO { get; set; }

            public string FEQNAME { get; set; }

            public string FSOFTVERSION { get; set; }

            /// <summary>
            /// 测试结果
            /// </summary>
            public string FRESULT { get; set; }

            public string FTIME { get; set; }

            public string FSTARTTIME { get; set; }

            public string FSTOPTIME { get; set; }

            public string FMATCODE { get; set; }

            /// <summary>
            /// 设置时间
            /// </summary>
            public string UpgradedCTSET { get; set; }

            /// <summary>
            /// 测试时间
            /// </summary>
            public string UpgradedCTTest { get; set; }

            /// <summary>
            /// 段别
            /// </summary>
            public string Segment { get; set; }

            /// <summary>
            /// 机种
            /// </summary>
            public string ProjectModel { get; set; }

            /// <summary>
            /// These are the same thirteen string fields as on GHcheckIN, in the same order.
            /// Keeping both lists aligned is manual, since adding a field to one class does not add
            /// it to the other.
            /// </summary>
            public string AirInCT { get; set; }
            public string TestCT { get; set; }
            public string BalanceCT { get; set; }
            public string Exhaust { get; set; }
            public string AirInUp { get; set; }
            public string AirInDown { get; set; }
            public string BalanceUP { get; set; }
            public string BalanceDown { get; set; }
            public string SpillageUP { get; set; }
            public string SpillageDown { get; set; }
            public string SpillageTest { get; set; }
            public string PressureTest { get; set; }
            public string Balanceest { get; set; }

            /// <summary>
            /// 项目号
            /// </summary>
            public string CONITEMS { get; set; }
        }

        /// <summary>
        /// duanbie holds a single Segment string. FDATA, GHcheckIN and GHcheckOut use the same
        /// member name, so JSON with a Segment key binds to any of them.
        /// </summary>
        public class duanbie
        {
            /// <summary>
            /// 段别
            /// </summary>
            public string Segment { get; set; }
        }
        #endregion
    }
}
