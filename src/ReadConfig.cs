/*
 * Turns INI text into typed settings objects for the rest of the program. Each public method
 * builds a fresh ConfigINI over one file, reads one section's keys by name with IniReadValue,
 * converts the text to int, double or bool where the target field needs it, and returns a new
 * object. ReadPort reads the fixed file "MultimeterPort.ini"; every other method opens the
 * per-model file named by Form1.f1.machine, so that field must be set first, and a change to it
 * takes effect on the next call. Nothing is kept between calls. Empty values either get an
 * explicit default or leave the new object's own value, depending on the method, while non-empty
 * text that Convert cannot parse throws.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Data.SqlClient;
using System.Web;
using System.Security.Cryptography;
using System.Net.Security;
using System.Numerics;

namespace WELNOVIA
{
    /// <summary>
    /// The class holds no fields, so any instance serves as well as another and the methods can be
    /// called in any order. Results are built fresh on every call and are not cached, so repeated
    /// calls read the file again and pick up edits made in between.
    /// </summary>
    public class ReadConfig
    {
        //串口读取
        public Setup.Port ReadPort()
        {
            // Copies eight port and baud values as raw strings, with no parsing and no defaults.
            // An empty value reaches the caller unchanged, and any check of a port name or baud
            // rate has to happen wherever these strings are used.
            Setup.Port port = new Setup.Port();
            // The file name is fixed rather than the model file, so port settings are shared by
            // all models and switching Form1.f1.machine does not change them.
            ConfigINI configINI = new ConfigINI("Port", "MultimeterPort.ini");
            // Channel 1's fields come from keys without a CH1 prefix (CodePort, CodeBaud), while
            // channel 2 uses CH2CodePort and CH2CodeBaud. Renaming either key in the file means
            // changing this lookup too.
            port.CH1CodePort = configINI.IniReadValue("Port", "CodePort");
            port.CH1CodeBaud = configINI.IniReadValue("Port", "CodeBaud");
            // Channel 2 settings are independent strings. If its keys are unset, the caller gets
            // whatever IniReadValue returned for them, not copies of channel 1.
            port.CH2CodePort = configINI.IniReadValue("Port", "CH2CodePort");
            port.CH2CodeBaud = configINI.IniReadValue("Port", "CH2CodeBaud");
            // The press and PLC ports get the same raw-string copy: every field is assigned, but
            // none is checked.
            port.PressPort = configINI.IniReadValue("Port", "PressPort");
            port.PressBaud = configINI.IniReadValue("Port", "PressBaud");
            port.PLCPort = configINI.IniReadValue("Port", "PLCPort");
            port.PLCBaud = configINI.IniReadValue("Port", "PLCBaud");
            return port;
        }
        //条码参数读取
        public Setup.Code_Setting ReadCode()
        {
            // Returns both barcode lengths as strings. When a key reads as null or empty, the text
            // "13" is stored, so the caller never gets an empty length. Non-numeric text in the
            // file passes through unchecked, because nothing here parses it.
            Setup.Code_Setting codeset = new Setup.Code_Setting();
            // From here on every method opens the file named by Form1.f1.machine. Form1.f1 must
            // already refer to a form instance, or this member access throws
            // NullReferenceException.
            ConfigINI configINI = new ConfigINI("Model", Form1.f1.machine);
            string left_codelength = configINI.IniReadValue("Code", "left_codelength");
            // Example: key missing gives LeftCodeLength "13"; key set to "20" gives "20"; key set
            // to "abc" gives "abc".
            if (string.IsNullOrEmpty(left_codelength))
            {
                codeset.LeftCodeLength = "13";
            }
            else
            {
                codeset.LeftCodeLength = left_codelength;
            }
            string right_codelength = configINI.IniReadValue("Code", "right_codelength");
            // The right side follows the same rule on its own, so left and right can differ, for
            // example left "13" by default and right "15" from the file.
            if (string.IsNullOrEmpty(right_codelength))
            {
                codeset.RightCodeLength = "13";
            }
            else
            {
                codeset.RightCodeLength = right_codelength;
            }
            return codeset;
        }
        //音圈线读取
        public Setup.RingSetting ReadRing()
        {
            // Builds both channels' life and count values as ints. Each key defaults to 0 when
            // empty. Text such as "1.5" or "abc" makes Convert.ToInt32 throw FormatException, and
            // a value beyond the int range throws OverflowException; either one ends the whole
            // read.
            Setup.RingSetting ringSetting = new Setup.RingSetting();
            ConfigINI configINI = new ConfigINI("Model", Form1.f1.machine);
            // A read that yields null or empty becomes 0, so the caller cannot tell a real 0 from
            // an unset key.
            string CH1RingLife = configINI.IniReadValue("Ring", "CH1RingLife");
            if (string.IsNullOrEmpty(CH1RingLife))
            {
                ringSetting.CH1RingLife = 0;
            }
            else
            {
                // Convert.ToInt32 allows leading and trailing spaces and a leading sign, so " 500
                // " gives 500 and "-5" gives -5.
                ringSetting.CH1RingLife = Convert.ToInt32(CH1RingLife);
            }
            string CH2RingLife = configINI.IniReadValue("Ring", "CH2RingLife");
            if (string.IsNullOrEmpty(CH2RingLife))
            {
                ringSetting.CH2RingLife = 0;
            }
            else
            {
                ringSetting.CH2RingLife = Convert.ToInt32(CH2RingLife);
            }
            // Counts are read separately from lives and nothing compares them, so a count above
            // its life is returned as is.
            string CH1RingCount = configINI.IniReadValue("Ring", "CH1RingCount");
            if (string.IsNullOrEmpty(CH1RingCount))
            {
                ringSetting.CH1RingCount = 0;
            }
            else
            {
                ringSetting.CH1RingCount = Convert.ToInt32(CH1RingCount);
            }
            string CH2RingCount = configINI.IniReadValue("Ring", "CH2RingCount");
            if (string.IsNullOrEmpty(CH2RingCount))
            {
                ringSetting.CH2RingCount = 0;
            }
            else
            {
                ringSetting.CH2RingCount = Convert.ToInt32(CH2RingCount);
            }
            return ringSetting;
        }
        // 抽检读取
        public Setup.SpotCheck ReadSpot()
        {
            // Mixes three conversions from one section. CheckTime becomes an int defaulting to 0,
            // ForcedSpotCheck a bool defaulting to false, and the two spot codes stay raw strings
            // with no default.
            Setup.SpotCheck spotCheck = new Setup.SpotCheck();
            ConfigINI configINI = new ConfigINI("Model", Form1.f1.machine);
            // CheckTime is an int, so a fractional value such as "0.5" throws FormatException
            // instead of being rounded.
            string CheckTime = configINI.IniReadValue("SpotCheck", "CheckTime");
            if (string.IsNullOrEmpty(CheckTime))
            {
                spotCheck.CheckTime = 0;
            }
            else
            {
                spotCheck.CheckTime = Convert.ToInt32(CheckTime);
            }
            string ForcedSpotCheck = configINI.IniReadValue("SpotCheck", "ForcedSpotCheck");
            if (string.IsNullOrEmpty(ForcedSpotCheck))
            {
                spotCheck.ForcedSpotCheck = false;
            }
            else
            {
                // Convert.ToBoolean accepts "True" or "False" in any letter case, with surrounding
                // spaces. "1", "yes" or any other text throws FormatException instead of falling
                // back to false.
                spotCheck.ForcedSpotCheck = Convert.ToBoolean(ForcedSpotCheck);
            }
            // The spot codes are not checked for emptiness, so an unset key reaches the caller as
            // whatever IniReadValue returned for it.
            spotCheck.CH1SpotCode = configINI.IniReadValue("SpotCheck", "CH1SpotCode");
            spotCheck.CH2SpotCode = configINI.IniReadValue("SpotCheck", "CH2SpotCode");
            return spotCheck;
        }
        /// <summary>
        /// Copies seven work-order entries as raw strings with no parsing and no defaults. Even
        /// ProductNum stays text, so any numeric check belongs to the caller.
        /// </summary>
        public Setup.Work_Order ReadWorkOrder()
        {
            Setup.Work_Order workOrder = new Setup.Work_Order();
            ConfigINI configINI = new ConfigINI("Model", Form1.f1.machine);
            workOrder.ProductName = configINI.IniReadValue("WorkOrder", "ProductName");
            workOrder.ProductModel = configINI.IniReadValue("WorkOrder", "ProductModel");
            workOrder.WorkOrder = configINI.IniReadValue("WorkOrder", "WorkOrder");
            workOrder.ProductionItem = configINI.IniReadValue("WorkOrder", "ProductionItem");
            workOrder.TestType = configINI.IniReadValue("WorkOrder", "TestType");
            workOrder.TestStation = configINI.IniReadValue("WorkOrder", "TestStation");
            workOrder.ProductNum = configINI.IniReadValue("WorkOrder", "ProductNum");
            return workOrder;

        }
        //数据保存读取
        public Setup.Save ReadSave()
        {
            // Unlike the methods above, each value here is assigned only when its text is
            // non-empty. An empty key leaves the field at whatever a new Setup.Save holds, so that
            // type's own initial values act as the defaults.
            Setup.Save save = new Setup.Save();
            ConfigINI configINI = new ConfigINI("Model", Form1.f1.machine);
            // The lowercase keys excel, mes, txt, csv and path differ from the field names
            // ChkExcel, ChkMES, TXT, ChkCSV and Path. Renaming a field therefore does not change
            // which key is read.
            string excel = configINI.IniReadValue("Save", "excel");
            if (!string.IsNullOrEmpty(excel))
            {
                // Example: excel="true" sets ChkExcel to true; excel="" leaves it untouched;
                // excel="on" throws FormatException.
                save.ChkExcel = Convert.ToBoolean(excel);
            }
            string mes = configINI.IniReadValue("Save", "mes");
            if (!string.IsNullOrEmpty(mes))
            {
                // ChkMES, ChkMES_CheckOut and ChkMES_CheckPass are three separate keys read
                // independently. The code requires no combination, so all three can be true at
                // once.
                save.ChkMES = Convert.ToBoolean(mes);
            }
            string ChkMES_CheckOut = configINI.IniReadValue("Save", "ChkMES_CheckOut");
            if (!string.IsNullOrEmpty(ChkMES_CheckOut))
            {
                save.ChkMES_CheckOut = Convert.ToBoolean(ChkMES_CheckOut);
            }
            string ChkMES_CheckPass = configINI.IniReadValue("Save", "ChkMES_CheckPass");
            if (!string.IsNullOrEmpty(ChkMES_CheckPass))
            {
                save.ChkMES_CheckPass = Convert.ToBoolean(ChkMES_CheckPass);
            }
            string txt = configINI.IniReadValue("Save", "txt");
            if (!string.IsNullOrEmpty(txt))
            {
                save.TXT = Convert.ToBoolean(txt);
            }
            string csv = configINI.IniReadValue("Save", "csv");
            if (!string.IsNullOrEmpty(csv))
            {
                save.ChkCSV = Convert.ToBoolean(csv);
            }
            // Path is the only string in this section and is assigned only when non-empty. An
            // empty entry keeps the constructed object's Path instead of overwriting it with empty
            // text.
            string path = configINI.IniReadValue("Save", "path");
            if (!string.IsNullOrEmpty(path))
            {
                save.Path = path;
            }
            return save;
        }
        //参数读取
        public Model.CH_PARAMS ReadParameters(int CH,int i)
        {
            // Reads one parameter set for one channel from the Parameters section. Each key is the
            // channel number, a field name and the set index, so CH=2 and i=5 give "2paraname5",
            // "2fulltime5" and so on. The name text between the two numbers keeps keys distinct:
            // CH=1, i=12 reads "1paraname12" and never collides with CH=11, i=2, which reads
            // "11paraname2".
            Model.CH_PARAMS parameters = new Model.CH_PARAMS();
            ConfigINI configINI = new ConfigINI("Model", Form1.f1.machine);
            // Times, limits and volume are kept as strings exactly as stored, empty ones included,
            // so any numeric conversion happens wherever the caller uses them.
            parameters.ParaName = configINI.IniReadValue("Parameters", CH.ToString() + "paraname" + i.ToString());
            parameters.FullTime = configINI.IniReadValue("Parameters", CH.ToString() + "fulltime" + i.ToString());
            parameters.BalanTime = configINI.IniReadValue("Parameters", CH.ToString() + "balantime" + i.ToString());
            parameters.TestTime1 = configINI.IniReadValue("Parameters", CH.ToString() + "testtime1" + i.ToString());
            parameters.ExhaustTime = configINI.IniReadValue("Parameters", CH.ToString() + "exhausttime" + i.ToString());
            parameters.DelayTime1 = configINI.IniReadValue("Parameters", CH.ToString() + "delaytime1" + i.ToString());
            parameters.DelayTime2 = configINI.IniReadValue("Parameters", CH.ToString() + "delaytime2" + i.ToString());
            parameters.RelieveDelay = configINI.IniReadValue("Parameters", CH.ToString() + "relievedelay" + i.ToString());
            parameters.Evolume = configINI.IniReadValue("Parameters", CH.ToString() + "evolume" + i.ToString());
            parameters.FPtoplimit = configINI.IniReadValue("Parameters", CH.ToString() + "fptoplimit" + i.ToString());
            parameters.FPlowlimit = configINI.IniReadValue("Parameters", CH.ToString() + "fplowlimit" + i.ToString());
            parameters.BalanPreMax = configINI.IniReadValue("Parameters", CH.ToString() + "balanpremax" + i.ToString());
            parameters.BalanPreMin = configINI.IniReadValue("Parameters", CH.ToString() + "balanpremin" + i.ToString());
            parameters.Leaktoplimit = configINI.IniReadValue("Parameters", CH.ToString() + "leaktoplimit" + i.ToString());
            parameters.Leaklowlimit = configINI.IniReadValue("Parameters", CH.ToString() + "leaklowlimit" + i.ToString());
            // The two unit indexes and the beep flag are the only converted entries. Each is
            // assigned only when non-empty; otherwise the new CH_PARAMS keeps its own value.
            string PUnit_index = configINI.IniReadValue("Parameters", CH.ToString() + "punit" + i.ToString());
            if (!string.IsNullOrEmpty(PUnit_index))
            {
                // Example: "2punit0" holding "1" sets PUnit_index to 1, while "1.0" throws
                // FormatException because Convert.ToInt32 does not accept a decimal point.
                parameters.PUnit_index = Convert.ToInt32(PUnit_index);
            }
            string LUnit_index = configINI.IniReadValue("Parameters", CH.ToString() + "lunit" + i.ToString());
            if (!string.IsNullOrEmpty(LUnit_index))
            {
                parameters.LUnit_index = Convert.ToInt32(LUnit_index);
            }
            string bee = configINI.IniReadValue("Parameters", CH.ToString() + "bee" + i.ToString());
            if (!string.IsNullOrEmpty(bee))
            {
                // ChkBee follows the same bool rule as elsewhere: only "true" or "false" text, in
                // any case, is accepted.
                parameters.ChkBee = Convert.ToBoolean(bee);
            }
            return parameters;
        }
        //GRR读取
        public Setup.GRRData ReadGRR()
        {
            // Copies the project, operator and four test-item names as raw strings, then reads the
            // three GRR switches as bools that fall back to false when empty.
            Setup.GRRData grr = new Setup.GRRData();
            ConfigINI configINI = new ConfigINI("Model", Form1.f1.machine);
            // The GRR text fields pass through unchanged, empty ones included, so the caller
            // decides what an empty project or item name means.
            grr.ProjectName = configINI.IniReadValue("GRR", "ProjectName");
            grr.Performedby = configINI.IniReadValue("GRR", "Performedby");
            grr.CH1PressTestItem = configINI.IniReadValue("GRR", "CH1PressTestItem");
            grr.CH1LeakTestItem = configINI.IniReadValue("GRR", "CH1LeakTestItem");
            grr.CH2PressTestItem = configINI.IniReadValue("GRR", "CH2PressTestItem");
            grr.CH2LeakTestItem = configINI.IniReadValue("GRR", "CH2LeakTestItem");
            // CH1GRR, CH2GRR and DoubleGRR are read independently. Nothing here keeps them
            // mutually exclusive, so a file can enable all three and the caller gets all three as
            // true.
            string CH1GRR = configINI.IniReadValue("GRR", "CH1GRR");
            if (string.IsNullOrEmpty(CH1GRR))
            {
                grr.CH1GRR = false;
            }
            else
            {
                grr.CH1GRR = Convert.ToBoolean(CH1GRR);
            }
            string CH2GRR = configINI.IniReadValue("GRR", "CH2GRR");
            if (string.IsNullOrEmpty(CH2GRR))
            {
                grr.CH2GRR = false;
            }
            else
            {
                grr.CH2GRR = Convert.ToBoolean(CH2GRR);
            }
            string DoubleGRR = configINI.IniReadValue("GRR", "DoubleGRR");
            if (string.IsNullOrEmpty(DoubleGRR))
            {
                grr.DoubleGRR = false;
            }
            else
            {
                grr.DoubleGRR = Convert.ToBoolean(DoubleGRR);
            }
            return grr;
        }
        //流体校准
        public Model.Flow ReadFlow()
        {
            // Fills the Calculation section's timeouts and limits as doubles, except the four
            // PreMax values at the end, which go through Convert.ToInt32. The default for an empty
            // entry is chosen key by key rather than by one rule for the whole section.
            Model.Flow _FlowData = new Model.Flow();
            ConfigINI configINI = new ConfigINI("Model", Form1.f1.machine);
            string CH1OverTime = configINI.IniReadValue("Calculation", "CH1OverTime");
            if (string.IsNullOrEmpty(CH1OverTime))
            {
                // The eight timeouts here and just below (four plain, four with Press_ in the
                // name) default to 10 when empty, not 0; for example, a missing CH3OverTime gives
                // 10.0.
                _FlowData.CH1OverTime = 10;
            }
            else
            {
                _FlowData.CH1OverTime = Convert.ToDouble(CH1OverTime);
            }
            string CH2OverTime = configINI.IniReadValue("Calculation", "CH2OverTime");
            if (string.IsNullOrEmpty(CH2OverTime))
            {
                _FlowData.CH2OverTime = 10;
            }
            else
            {
                _FlowData.CH2OverTime = Convert.ToDouble(CH2OverTime);
            }
            string CH3OverTime = configINI.IniReadValue("Calculation", "CH3OverTime");
            if (string.IsNullOrEmpty(CH3OverTime))
            {
                _FlowData.CH3OverTime = 10;
            }
            else
            {
                _FlowData.CH3OverTime = Convert.ToDouble(CH3OverTime);
            }
            string CH4OverTime = configINI.IniReadValue("Calculation", "CH4OverTime");
            if (string.IsNullOrEmpty(CH4OverTime))
            {
                _FlowData.CH4OverTime = 10;
            }
            else
            {
                _FlowData.CH4OverTime = Convert.ToDouble(CH4OverTime);
            }
            // The Press_ timeouts use their own keys, so changing a channel's plain timeout in the
            // file does not change its Press_ timeout.
            string CH1Press_OverTime = configINI.IniReadValue("Calculation", "CH1Press_OverTime");
            if (string.IsNullOrEmpty(CH1Press_OverTime))
            {
                _FlowData.CH1Press_OverTime = 10;
            }
            else
            {
                _FlowData.CH1Press_OverTime = Convert.ToDouble(CH1Press_OverTime);
            }
            string CH2Press_OverTime = configINI.IniReadValue("Calculation", "CH2Press_OverTime");
            if (string.IsNullOrEmpty(CH2Press_OverTime))
            {
                _FlowData.CH2Press_OverTime = 10;
            }
            else
            {
                _FlowData.CH2Press_OverTime = Convert.ToDouble(CH2Press_OverTime);
            }
            string CH3Press_OverTime = configINI.IniReadValue("Calculation", "CH3Press_OverTime");
            if (string.IsNullOrEmpty(CH3Press_OverTime))
            {
                _FlowData.CH3Press_OverTime = 10;
            }
            else
            {
                _FlowData.CH3Press_OverTime = Convert.ToDouble(CH3Press_OverTime);
            }
            string CH4Press_OverTime = configINI.IniReadValue("Calculation", "CH4Press_OverTime");
            if (string.IsNullOrEmpty(CH4Press_OverTime))
            {
                _FlowData.CH4Press_OverTime = 10;
            }
            else
            {
                _FlowData.CH4Press_OverTime = Convert.ToDouble(CH4Press_OverTime);
            }
            // From the flow limits onward the empty default is 0. A missing max and min both
            // become 0, so the returned pair has no width unless the file sets them.
            string CH1_1FlowMax = configINI.IniReadValue("Calculation", "CH1_1FlowMax");
            if (string.IsNullOrEmpty(CH1_1FlowMax))
            {
                _FlowData.CH1_1FlowMax = 0;
            }
            else
            {
                _FlowData.CH1_1FlowMax = Convert.ToDouble(CH1_1FlowMax);
            }
            // Key and field names match one for one here, for example CH1_2FlowMax fills
            // CH1_2FlowMax. Nothing checks that a Max exceeds its Min, so a file with max 1 and
            // min 5 is returned unchanged.
            string CH1_2FlowMax = configINI.IniReadValue("Calculation", "CH1_2FlowMax");
            if (string.IsNullOrEmpty(CH1_2FlowMax))
            {
                _FlowData.CH1_2FlowMax = 0;
            }
            else
            {
                _FlowData.CH1_2FlowMax = Convert.ToDouble(CH1_2FlowMax);
            }
            string CH2_1FlowMax = configINI.IniReadValue("Calculation", "CH2_1FlowMax");
            if (string.IsNullOrEmpty(CH2_1FlowMax))
            {
                _FlowData.CH2_1FlowMax = 0;
            }
            else
            {
                _FlowData.CH2_1FlowMax = Convert.ToDouble(CH2_1FlowMax);
            }
            string CH2_2FlowMax = configINI.IniReadValue("Calculation", "CH2_2FlowMax");
            if (string.IsNullOrEmpty(CH2_2FlowMax))
            {
                _FlowData.CH2_2FlowMax = 0;
            }
            else
            {
                _FlowData.CH2_2FlowMax = Convert.ToDouble(CH2_2FlowMax);
            }
            string CH1_1FlowMin = configINI.IniReadValue("Calculation", "CH1_1FlowMin");
            if (string.IsNullOrEmpty(CH1_1FlowMin))
            {
                _FlowData.CH1_1FlowMin = 0;
            }
            else
            {
                _FlowData.CH1_1FlowMin = Convert.ToDouble(CH1_1FlowMin);
            }
            string CH1_2FlowMin = configINI.IniReadValue("Calculation", "CH1_2FlowMin");
            if (string.IsNullOrEmpty(CH1_2FlowMin))
            {
                _FlowData.CH1_2FlowMin = 0;
            }
            else
            {
                _FlowData.CH1_2FlowMin = Convert.ToDouble(CH1_2FlowMin);
            }
            string CH2_1FlowMin = configINI.IniReadValue("Calculation", "CH2_1FlowMin");
            if (string.IsNullOrEmpty(CH2_1FlowMin))
            {
                _FlowData.CH2_1FlowMin = 0;
            }
            else
            {
                _FlowData.CH2_1FlowMin = Convert.ToDouble(CH2_1FlowMin);
            }
            string CH2_2FlowMin = configINI.IniReadValue("Calculation", "CH2_2FlowMin");
            if (string.IsNullOrEmpty(CH2_2FlowMin))
            {
                _FlowData.CH2_2FlowMin = 0;
            }
            else
            {
                _FlowData.CH2_2FlowMin = Convert.ToDouble(CH2_2FlowMin);
            }
            // The contact current and pressure groups each carry a max, a min and a compensation
            // value per channel. The file must use these exact key spellings, including
            // Elec_Compen for current and Pre_Compen for pressure, or the value reads as empty and
            // becomes 0.
            string CH1Cont_ElecMax = configINI.IniReadValue("Calculation", "CH1Cont_ElecMax");
            if (string.IsNullOrEmpty(CH1Cont_ElecMax))
            {
                _FlowData.CH1Cont_ElecMax = 0;
            }
            else
            {
                _FlowData.CH1Cont_ElecMax = Convert.ToDouble(CH1Cont_ElecMax);
            }
            string CH1Cont_ElecMin = configINI.IniReadValue("Calculation", "CH1Cont_ElecMin");
            if (string.IsNullOrEmpty(CH1Cont_ElecMin))
            {
                _FlowData.CH1Cont_ElecMin = 0;
            }
            else
            {
                _FlowData.CH1Cont_ElecMin = Convert.ToDouble(CH1Cont_ElecMin);
            }
            string CH1Cont_Elec_Compen = configINI.IniReadValue("Calculation", "CH1Cont_Elec_Compen");
            if (string.IsNullOrEmpty(CH1Cont_Elec_Compen))
            {
                _FlowData.CH1Cont_Elec_Compen = 0;
            }
            else
            {
                _FlowData.CH1Cont_Elec_Compen = Convert.ToDouble(CH1Cont_Elec_Compen);
            }
            string CH2Cont_ElecMax = configINI.IniReadValue("Calculation", "CH2Cont_ElecMax");
            if (string.IsNullOrEmpty(CH2Cont_ElecMax))
            {
                _FlowData.CH2Cont_ElecMax = 0;
            }
            else
            {
                _FlowData.CH2Cont_ElecMax = Convert.ToDouble(CH2Cont_ElecMax);
            }
            string CH2Cont_ElecMin = configINI.IniReadValue("Calculation", "CH2Cont_ElecMin");
            if (string.IsNullOrEmpty(CH2Cont_ElecMin))
            {
                _FlowData.CH2Cont_ElecMin = 0;
            }
            else
            {
                _FlowData.CH2Cont_ElecMin = Convert.ToDouble(CH2Cont_ElecMin);
            }
            string CH2Cont_Elec_Compen = configINI.IniReadValue("Calculation", "CH2Cont_Elec_Compen");
            if (string.IsNullOrEmpty(CH2Cont_Elec_Compen))
            {
                _FlowData.CH2Cont_Elec_Compen = 0;
            }
            else
            {
                _FlowData.CH2Cont_Elec_Compen = Convert.ToDouble(CH2Cont_Elec_Compen);
            }
            string CH1Cont_PressMax = configINI.IniReadValue("Calculation", "CH1Cont_PressMax");
            if (string.IsNullOrEmpty(CH1Cont_PressMax))
            {
                _FlowData.CH1Cont_PressMax = 0;
            }
            else
            {
                _FlowData.CH1Cont_PressMax = Convert.ToDouble(CH1Cont_PressMax);
            }
            string CH1Cont_PressMin = configINI.IniReadValue("Calculation", "CH1Cont_PressMin");
            if (string.IsNullOrEmpty(CH1Cont_PressMin))
            {
                _FlowData.CH1Cont_PressMin = 0;
            }
            else
            {
                _FlowData.CH1Cont_PressMin = Convert.ToDouble(CH1Cont_PressMin);
            }
            string CH1Cont_Pre_Compen = configINI.IniReadValue("Calculation", "CH1Cont_Pre_Compen");
            if (string.IsNullOrEmpty(CH1Cont_Pre_Compen))
            {
                _FlowData.CH1Cont_Pre_Compen = 0;
            }
            else
            {
                _FlowData.CH1Cont_Pre_Compen = Convert.ToDouble(CH1Cont_Pre_Compen);
            }
            string CH2Cont_PressMax = configINI.IniReadValue("Calculation", "CH2Cont_PressMax");
            if (string.IsNullOrEmpty(CH2Cont_PressMax))
            {
                _FlowData.CH2Cont_PressMax = 0;
            }
            else
            {
                _FlowData.CH2Cont_PressMax = Convert.ToDouble(CH2Cont_PressMax);
            }
            string CH2Cont_PressMin = configINI.IniReadValue("Calculation", "CH2Cont_PressMin");
            if (string.IsNullOrEmpty(CH2Cont_PressMin))
            {
                _FlowData.CH2Cont_PressMin = 0;
            }
            else
            {
                _FlowData.CH2Cont_PressMin = Convert.ToDouble(CH2Cont_PressMin);
            }
            string CH2Cont_Pre_Compen = configINI.IniReadValue("Calculation", "CH2Cont_Pre_Compen");
            if (string.IsNullOrEmpty(CH2Cont_Pre_Compen))
            {
                _FlowData.CH2Cont_Pre_Compen = 0;
            }
            else
            {
                _FlowData.CH2Cont_Pre_Compen = Convert.ToDouble(CH2Cont_Pre_Compen);
            }
            // The RWD group also defaults to 0, CH1RWDOverTime and CH2RWDOverTime included. These
            // two timeouts do not share the default of 10 used by the timeouts read earlier in
            // this method.
            string CH1RWDPressMax = configINI.IniReadValue("Calculation", "CH1RWDPressMax");
            if (string.IsNullOrEmpty(CH1RWDPressMax))
            {
                _FlowData.CH1RWDPressMax = 0;
            }
            else
            {
                _FlowData.CH1RWDPressMax = Convert.ToDouble(CH1RWDPressMax);
            }
            string CH2RWDPressMax = configINI.IniReadValue("Calculation", "CH2RWDPressMax");
            if (string.IsNullOrEmpty(CH2RWDPressMax))
            {
                _FlowData.CH2RWDPressMax = 0;
            }
            else
            {
                _FlowData.CH2RWDPressMax = Convert.ToDouble(CH2RWDPressMax);
            }
            string CH1RWDPressMin = configINI.IniReadValue("Calculation", "CH1RWDPressMin");
            if (string.IsNullOrEmpty(CH1RWDPressMin))
            {
                _FlowData.CH1RWDPressMin = 0;
            }
            else
            {
                _FlowData.CH1RWDPressMin = Convert.ToDouble(CH1RWDPressMin);
            }
            string CH2RWDPressMin = configINI.IniReadValue("Calculation", "CH2RWDPressMin");
            if (string.IsNullOrEmpty(CH2RWDPressMin))
            {
                _FlowData.CH2RWDPressMin = 0;
            }
            else
            {
                _FlowData.CH2RWDPressMin = Convert.ToDouble(CH2RWDPressMin);
            }
            string CH1RWDOverTime = configINI.IniReadValue("Calculation", "CH1RWDOverTime");
            if (string.IsNullOrEmpty(CH1RWDOverTime))
            {
                _FlowData.CH1RWDOverTime = 0;
            }
            else
            {
                _FlowData.CH1RWDOverTime = Convert.ToDouble(CH1RWDOverTime);
            }
            string CH2RWDOverTime = configINI.IniReadValue("Calculation", "CH2RWDOverTime");
            if (string.IsNullOrEmpty(CH2RWDOverTime))
            {
                _FlowData.CH2RWDOverTime = 0;
            }
            else
            {
                _FlowData.CH2RWDOverTime = Convert.ToDouble(CH2RWDOverTime);
            }

            // The PreMax entries switch to Convert.ToInt32 even though they sit in the same
            // section as the double values. "300" reads as 300, but "300.0" throws
            // FormatException, so these keys need whole-number text.
            string CH1_1PreMax = configINI.IniReadValue("Calculation", "CH1_1PreMax");
            if (string.IsNullOrEmpty(CH1_1PreMax))
            {
                _FlowData.CH1_1PreMax = 0;
            }
            else
            {
                _FlowData.CH1_1PreMax = Convert.ToInt32(CH1_1PreMax);
            }
            string CH1_2PreMax = configINI.IniReadValue("Calculation", "CH1_2PreMax");
            if (string.IsNullOrEmpty(CH1_2PreMax))
            {
                _FlowData.CH1_2PreMax = 0;
            }
            else
            {
                _FlowData.CH1_2PreMax = Convert.ToInt32(CH1_2PreMax);
            }
            string CH2_1PreMax = configINI.IniReadValue("Calculation", "CH2_1PreMax");
            if (string.IsNullOrEmpty(CH2_1PreMax))
            {
                _FlowData.CH2_1PreMax = 0;
            }
            else
            {
                _FlowData.CH2_1PreMax = Convert.ToInt32(CH2_1PreMax);
            }
            string CH2_2PreMax = configINI.IniReadValue("Calculation", "CH2_2PreMax");
            if (string.IsNullOrEmpty(CH2_2PreMax))
            {
                _FlowData.CH2_2PreMax = 0;
            }
            else
            {
                _FlowData.CH2_2PreMax = Convert.ToInt32(CH2_2PreMax);
            }

            // If any conversion above throws, the method exits before this return, so no partly
            // filled Flow reaches the caller.
            return _FlowData;
        }
        //电流校准
        public Model.Electricity ReadElectricity()
        {
            // Reads the Limits section into ints for five groups: UP, DOWN, FWD, RWD and a plain
            // Elec group. In each of the first four, ADC and VDC each have a max, a min and a
            // compensation value per channel. Every entry defaults to 0 when empty.
            ConfigINI configINI = new ConfigINI("Model", Form1.f1.machine);
            Model.Electricity _ElecData = new Model.Electricity();
            string CH1UPADCMax = configINI.IniReadValue("Limits", "CH1UPADCMax");
            if (string.IsNullOrEmpty(CH1UPADCMax))
            {
                _ElecData.CH1UPADCMax = 0;
            }
            else
            {
                // Every entry uses Convert.ToInt32, so limits must be whole numbers in the file.
                // "12.5" throws FormatException, while a leading sign is accepted, so "-3" gives
                // -3.
                _ElecData.CH1UPADCMax = Convert.ToInt32(CH1UPADCMax);
            }
            string CH2UPADCMax = configINI.IniReadValue("Limits", "CH2UPADCMax");
            if (string.IsNullOrEmpty(CH2UPADCMax))
            {
                _ElecData.CH2UPADCMax = 0;
            }
            else
            {
                _ElecData.CH2UPADCMax = Convert.ToInt32(CH2UPADCMax);
            }

            string CH1UPADCMin = configINI.IniReadValue("Limits", "CH1UPADCMin");
            if (string.IsNullOrEmpty(CH1UPADCMin))
            {
                _ElecData.CH1UPADCMin = 0;
            }
            else
            {
                _ElecData.CH1UPADCMin = Convert.ToInt32(CH1UPADCMin);
            }
            string CH2UPADCMin = configINI.IniReadValue("Limits", "CH2UPADCMin");
            if (string.IsNullOrEmpty(CH2UPADCMin))
            {
                _ElecData.CH2UPADCMin = 0;
            }
            else
            {
                _ElecData.CH2UPADCMin = Convert.ToInt32(CH2UPADCMin);
            }

            string CH1UPADCComp = configINI.IniReadValue("Limits", "CH1UPADCComp");
            if (string.IsNullOrEmpty(CH1UPADCComp))
            {
                _ElecData.CH1UPADCComp = 0;
            }
            else
            {
                _ElecData.CH1UPADCComp = Convert.ToInt32(CH1UPADCComp);
            }
            string CH2UPADCComp = configINI.IniReadValue("Limits", "CH2UPADCComp");
            if (string.IsNullOrEmpty(CH2UPADCComp))
            {
                _ElecData.CH2UPADCComp = 0;
            }
            else
            {
                _ElecData.CH2UPADCComp = Convert.ToInt32(CH2UPADCComp);
            }

            string CH1UPVDCMax = configINI.IniReadValue("Limits", "CH1UPVDCMax");
            if (string.IsNullOrEmpty(CH1UPVDCMax))
            {
                _ElecData.CH1UPVDCMax = 0;
            }
            else
            {
                _ElecData.CH1UPVDCMax = Convert.ToInt32(CH1UPVDCMax);
            }
            string CH2UPVDCMax = configINI.IniReadValue("Limits", "CH2UPVDCMax");
            if (string.IsNullOrEmpty(CH2UPVDCMax))
            {
                _ElecData.CH2UPVDCMax = 0;
            }
            else
            {
                _ElecData.CH2UPVDCMax = Convert.ToInt32(CH2UPVDCMax);
            }

            string CH1UPVDCMin = configINI.IniReadValue("Limits", "CH1UPVDCMin");
            if (string.IsNullOrEmpty(CH1UPVDCMin))
            {
                _ElecData.CH1UPVDCMin = 0;
            }
            else
            {
                _ElecData.CH1UPVDCMin = Convert.ToInt32(CH1UPVDCMin);
            }
            string CH2UPVDCMin = configINI.IniReadValue("Limits", "CH2UPVDCMin");
            if (string.IsNullOrEmpty(CH2UPVDCMin))
            {
                _ElecData.CH2UPVDCMin = 0;
            }
            else
            {
                _ElecData.CH2UPVDCMin = Convert.ToInt32(CH2UPVDCMin);
            }
            string CH1UPVDCComp = configINI.IniReadValue("Limits", "CH1UPVDCComp");
            if (string.IsNullOrEmpty(CH1UPVDCComp))
            {
                _ElecData.CH1UPVDCComp = 0;
            }
            else
            {
                _ElecData.CH1UPVDCComp = Convert.ToInt32(CH1UPVDCComp);
            }
            string CH2UPVDCComp = configINI.IniReadValue("Limits", "CH2UPVDCComp");
            if (string.IsNullOrEmpty(CH2UPVDCComp))
            {
                _ElecData.CH2UPVDCComp = 0;
            }
            else
            {
                _ElecData.CH2UPVDCComp = Convert.ToInt32(CH2UPVDCComp);
            }
            // The DOWN entries mirror the UP ones key for key, with DOWN in place of UP. Channels
            // 1 and 2 are read alternately but stored in separate fields.
            string CH1DOWNADCMax = configINI.IniReadValue("Limits", "CH1DOWNADCMax");
            if (string.IsNullOrEmpty(CH1DOWNADCMax))
            {
                _ElecData.CH1DOWNADCMax = 0;
            }
            else
            {
                _ElecData.CH1DOWNADCMax = Convert.ToInt32(CH1DOWNADCMax);
            }
            string CH2DOWNADCMax = configINI.IniReadValue("Limits", "CH2DOWNADCMax");
            if (string.IsNullOrEmpty(CH2DOWNADCMax))
            {
                _ElecData.CH2DOWNADCMax = 0;
            }
            else
            {
                _ElecData.CH2DOWNADCMax = Convert.ToInt32(CH2DOWNADCMax);
            }

            string CH1DOWNADCMin = configINI.IniReadValue("Limits", "CH1DOWNADCMin");
            if (string.IsNullOrEmpty(CH1DOWNADCMin))
            {
                _ElecData.CH1DOWNADCMin = 0;
            }
            else
            {
                _ElecData.CH1DOWNADCMin = Convert.ToInt32(CH1DOWNADCMin);
            }
            string CH2DOWNADCMin = configINI.IniReadValue("Limits", "CH2DOWNADCMin");
            if (string.IsNullOrEmpty(CH2DOWNADCMin))
            {
                _ElecData.CH2DOWNADCMin = 0;
            }
            else
            {
                _ElecData.CH2DOWNADCMin = Convert.ToInt32(CH2DOWNADCMin);
            }

            string CH1DOWNADCComp = configINI.IniReadValue("Limits", "CH1DOWNADCComp");
            if (string.IsNullOrEmpty(CH1DOWNADCComp))
            {
                _ElecData.CH1DOWNADCComp = 0;
            }
            else
            {
                _ElecData.CH1DOWNADCComp = Convert.ToInt32(CH1DOWNADCComp);
            }
            string CH2DOWNADCComp = configINI.IniReadValue("Limits", "CH2DOWNADCComp");
            if (string.IsNullOrEmpty(CH2DOWNADCComp))
            {
                _ElecData.CH2DOWNADCComp = 0;
            }
            else
            {
                _ElecData.CH2DOWNADCComp = Convert.ToInt32(CH2DOWNADCComp);
            }

            string CH1DOWNVDCMax = configINI.IniReadValue("Limits", "CH1DOWNVDCMax");
            if (string.IsNullOrEmpty(CH1DOWNVDCMax))
            {
                _ElecData.CH1DOWNVDCMax = 0;
            }
            else
            {
                _ElecData.CH1DOWNVDCMax = Convert.ToInt32(CH1DOWNVDCMax);
            }
            string CH2DOWNVDCMax = configINI.IniReadValue("Limits", "CH2DOWNVDCMax");
            if (string.IsNullOrEmpty(CH2DOWNVDCMax))
            {
                _ElecData.CH2DOWNVDCMax = 0;
            }
            else
            {
                _ElecData.CH2DOWNVDCMax = Convert.ToInt32(CH2DOWNVDCMax);
            }

            string CH1DOWNVDCMin = configINI.IniReadValue("Limits", "CH1DOWNVDCMin");
            if (string.IsNullOrEmpty(CH1DOWNVDCMin))
            {
                _ElecData.CH1DOWNVDCMin = 0;
            }
            else
            {
                _ElecData.CH1DOWNVDCMin = Convert.ToInt32(CH1DOWNVDCMin);
            }
            string CH2DOWNVDCMin = configINI.IniReadValue("Limits", "CH2DOWNVDCMin");
            if (string.IsNullOrEmpty(CH2DOWNVDCMin))
            {
                _ElecData.CH2DOWNVDCMin = 0;
            }
            else
            {
                _ElecData.CH2DOWNVDCMin = Convert.ToInt32(CH2DOWNVDCMin);
            }
            string CH1DOWNVDCComp = configINI.IniReadValue("Limits", "CH1DOWNVDCComp");
            if (string.IsNullOrEmpty(CH1DOWNVDCComp))
            {
                _ElecData.CH1DOWNVDCComp = 0;
            }
            else
            {
                _ElecData.CH1DOWNVDCComp = Convert.ToInt32(CH1DOWNVDCComp);
            }
            string CH2DOWNVDCComp = configINI.IniReadValue("Limits", "CH2DOWNVDCComp");
            if (string.IsNullOrEmpty(CH2DOWNVDCComp))
            {
                _ElecData.CH2DOWNVDCComp = 0;
            }
            else
            {
                _ElecData.CH2DOWNVDCComp = Convert.ToInt32(CH2DOWNVDCComp);
            }

            // FWD, and RWD below, keep the same max, min and compensation layout. A misspelled key
            // whose read text comes back empty becomes 0 with no error, unlike bad number text,
            // which throws.
            string CH1FWDADCMax = configINI.IniReadValue("Limits", "CH1FWDADCMax");
            if (string.IsNullOrEmpty(CH1FWDADCMax))
            {
                _ElecData.CH1FWDADCMax = 0;
            }
            else
            {
                _ElecData.CH1FWDADCMax = Convert.ToInt32(CH1FWDADCMax);
            }
            string CH2FWDADCMax = configINI.IniReadValue("Limits", "CH2FWDADCMax");
            if (string.IsNullOrEmpty(CH2FWDADCMax))
            {
                _ElecData.CH2FWDADCMax = 0;
            }
            else
            {
                _ElecData.CH2FWDADCMax = Convert.ToInt32(CH2FWDADCMax);
            }

            string CH1FWDADCMin = configINI.IniReadValue("Limits", "CH1FWDADCMin");
            if (string.IsNullOrEmpty(CH1FWDADCMin))
            {
                _ElecData.CH1FWDADCMin = 0;
            }
            else
            {
                _ElecData.CH1FWDADCMin = Convert.ToInt32(CH1FWDADCMin);
            }
            string CH2FWDADCMin = configINI.IniReadValue("Limits", "CH2FWDADCMin");
            if (string.IsNullOrEmpty(CH2FWDADCMin))
            {
                _ElecData.CH2FWDADCMin = 0;
            }
            else
            {
                _ElecData.CH2FWDADCMin = Convert.ToInt32(CH2FWDADCMin);
            }


            string CH1FWDADCComp = configINI.IniReadValue("Limits", "CH1FWDADCComp");
            if (string.IsNullOrEmpty(CH1FWDADCComp))
            {
                _ElecData.CH1FWDADCComp = 0;
            }
            else
            {
                _ElecData.CH1FWDADCComp = Convert.ToInt32(CH1FWDADCComp);
            }
            string CH2FWDADCComp = configINI.IniReadValue("Limits", "CH2FWDADCComp");
            if (string.IsNullOrEmpty(CH2FWDADCComp))
            {
                _ElecData.CH2FWDADCComp = 0;
            }
            else
            {
                _ElecData.CH2FWDADCComp = Convert.ToInt32(CH2FWDADCComp);
            }


            string CH1FWDVDCMax = configINI.IniReadValue("Limits", "CH1FWDVDCMax");
            if (string.IsNullOrEmpty(CH1FWDVDCMax))
            {
                _ElecData.CH1FWDVDCMax = 0;
            }
            else
            {
                _ElecData.CH1FWDVDCMax = Convert.ToInt32(CH1FWDVDCMax);
            }
            string CH2FWDVDCMax = configINI.IniReadValue("Limits", "CH2FWDVDCMax");
            if (string.IsNullOrEmpty(CH2FWDVDCMax))
            {
                _ElecData.CH2FWDVDCMax = 0;
            }
            else
            {
                _ElecData.CH2FWDVDCMax = Convert.ToInt32(CH2FWDVDCMax);
            }
            string CH1FWDVDCMin = configINI.IniReadValue("Limits", "CH1FWDVDCMin");
            if (string.IsNullOrEmpty(CH1FWDVDCMin))
            {
                _ElecData.CH1FWDVDCMin = 0;
            }
            else
            {
                _ElecData.CH1FWDVDCMin = Convert.ToInt32(CH1FWDVDCMin);
            }
            string CH2FWDVDCMin = configINI.IniReadValue("Limits", "CH2FWDVDCMin");
            if (string.IsNullOrEmpty(CH2FWDVDCMin))
            {
                _ElecData.CH2FWDVDCMin = 0;
            }
            else
            {
                _ElecData.CH2FWDVDCMin = Convert.ToInt32(CH2FWDVDCMin);
            }

            string CH1FWDVDCComp = configINI.IniReadValue("Limits", "CH1FWDVDCComp");
            if (string.IsNullOrEmpty(CH1FWDVDCComp))
            {
                _ElecData.CH1FWDVDCComp = 0;
            }
            else
            {
                _ElecData.CH1FWDVDCComp = Convert.ToInt32(CH1FWDVDCComp);
            }
            string CH2FWDVDCComp = configINI.IniReadValue("Limits", "CH2FWDVDCComp");
            if (string.IsNullOrEmpty(CH2FWDVDCComp))
            {
                _ElecData.CH2FWDVDCComp = 0;
            }
            else
            {
                _ElecData.CH2FWDVDCComp = Convert.ToInt32(CH2FWDVDCComp);
            }

            // The RWD entries in this section are the integer limits. They are separate from the
            // RWD pressure and timeout values that ReadFlow reads from the Calculation section.
            string CH1RWDADCMax = configINI.IniReadValue("Limits", "CH1RWDADCMax");
            if (string.IsNullOrEmpty(CH1RWDADCMax))
            {
                _ElecData.CH1RWDADCMax = 0;
            }
            else
            {
                _ElecData.CH1RWDADCMax = Convert.ToInt32(CH1RWDADCMax);
            }
            string CH2RWDADCMax = configINI.IniReadValue("Limits", "CH2RWDADCMax");
            if (string.IsNullOrEmpty(CH2RWDADCMax))
            {
                _ElecData.CH2RWDADCMax = 0;
            }
            else
            {
                _ElecData.CH2RWDADCMax = Convert.ToInt32(CH2RWDADCMax);
            }
            string CH1RWDADCMin = configINI.IniReadValue("Limits", "CH1RWDADCMin");
            if (string.IsNullOrEmpty(CH1RWDADCMin))
            {
                _ElecData.CH1RWDADCMin = 0;
            }
            else
            {
                _ElecData.CH1RWDADCMin = Convert.ToInt32(CH1RWDADCMin);
            }
            string CH2RWDADCMin = configINI.IniReadValue("Limits", "CH2RWDADCMin");
            if (string.IsNullOrEmpty(CH2RWDADCMin))
            {
                _ElecData.CH2RWDADCMin = 0;
            }
            else
            {
                _ElecData.CH2RWDADCMin = Convert.ToInt32(CH2RWDADCMin);
            }
            string CH1RWDADCComp = configINI.IniReadValue("Limits", "CH1RWDADCComp");
            if (string.IsNullOrEmpty(CH1RWDADCComp))
            {
                _ElecData.CH1RWDADCComp = 0;
            }
            else
            {
                _ElecData.CH1RWDADCComp = Convert.ToInt32(CH1RWDADCComp);
            }
            string CH2RWDADCComp = configINI.IniReadValue("Limits", "CH2RWDADCComp");
            if (string.IsNullOrEmpty(CH2RWDADCComp))
            {
                _ElecData.CH2RWDADCComp = 0;
            }
            else
            {
                _ElecData.CH2RWDADCComp = Convert.ToInt32(CH2RWDADCComp);
            }
            string CH1RWDVDCMax = configINI.IniReadValue("Limits", "CH1RWDVDCMax");
            if (string.IsNullOrEmpty(CH1RWDVDCMax))
            {
                _ElecData.CH1RWDVDCMax = 0;
            }
            else
            {
                _ElecData.CH1RWDVDCMax = Convert.ToInt32(CH1RWDVDCMax);
            }
            string CH2RWDVDCMax = configINI.IniReadValue("Limits", "CH2RWDVDCMax");
            if (string.IsNullOrEmpty(CH2RWDVDCMax))
            {
                _ElecData.CH2RWDVDCMax = 0;
            }
            else
            {
                _ElecData.CH2RWDVDCMax = Convert.ToInt32(CH2RWDVDCMax);
            }
            string CH1RWDVDCMin = configINI.IniReadValue("Limits", "CH1RWDVDCMin");
            if (string.IsNullOrEmpty(CH1RWDVDCMin))
            {
                _ElecData.CH1RWDVDCMin = 0;
            }
            else
            {
                _ElecData.CH1RWDVDCMin = Convert.ToInt32(CH1RWDVDCMin);
            }
            string CH2RWDVDCMin = configINI.IniReadValue("Limits", "CH2RWDVDCMin");
            if (string.IsNullOrEmpty(CH2RWDVDCMin))
            {
                _ElecData.CH2RWDVDCMin = 0;
            }
            else
            {
                _ElecData.CH2RWDVDCMin = Convert.ToInt32(CH2RWDVDCMin);
            }
            string CH1RWDVDCComp = configINI.IniReadValue("Limits", "CH1RWDVDCComp");
            if (string.IsNullOrEmpty(CH1RWDVDCComp))
            {
                _ElecData.CH1RWDVDCComp = 0;
            }
            else
            {
                _ElecData.CH1RWDVDCComp = Convert.ToInt32(CH1RWDVDCComp);
            }
            string CH2RWDVDCComp = configINI.IniReadValue("Limits", "CH2RWDVDCComp");
            if (string.IsNullOrEmpty(CH2RWDVDCComp))
            {
                _ElecData.CH2RWDVDCComp = 0;
            }
            else
            {
                _ElecData.CH2RWDVDCComp = Convert.ToInt32(CH2RWDVDCComp);
            }

            // The plain Elec group has no ADC or VDC split; it holds one max, min and compensation
            // per channel.
            string CH1ElecMax = configINI.IniReadValue("Limits", "CH1ElecMax");
            if (string.IsNullOrEmpty(CH1ElecMax))
            {
                _ElecData.CH1ElecMax = 0;
            }
            else
            {
                _ElecData.CH1ElecMax = Convert.ToInt32(CH1ElecMax);
            }
            string CH2ElecMax = configINI.IniReadValue("Limits", "CH2ElecMax");
            if (string.IsNullOrEmpty(CH2ElecMax))
            {
                _ElecData.CH2ElecMax = 0;
            }
            else
            {
                _ElecData.CH2ElecMax = Convert.ToInt32(CH2ElecMax);
            }
            string CH1ElecMin = configINI.IniReadValue("Limits", "CH1ElecMin");
            if (string.IsNullOrEmpty(CH1ElecMin))
            {
                _ElecData.CH1ElecMin = 0;
            }
            else
            {
                _ElecData.CH1ElecMin = Convert.ToInt32(CH1ElecMin);
            }
            string CH2ElecMin = configINI.IniReadValue("Limits", "CH2ElecMin");
            if (string.IsNullOrEmpty(CH2ElecMin))
            {
                _ElecData.CH2ElecMin = 0;
            }
            else
            {
                _ElecData.CH2ElecMin = Convert.ToInt32(CH2ElecMin);
            }
            // This compensation field is filled from a key spelled CH1ElecCompensation, not
            // CH1ElecComp, so the file must use the long name. The same holds for channel 2 just
            // below.
            string CH1ElecComp = configINI.IniReadValue("Limits", "CH1ElecCompensation");
            if (string.IsNullOrEmpty(CH1ElecComp))
            {
                _ElecData.CH1ElecComp = 0;
            }
            else
            {
                _ElecData.CH1ElecComp = Convert.ToInt32(CH1ElecComp);
            }
            string CH2ElecComp = configINI.IniReadValue("Limits", "CH2ElecCompensation");
            if (string.IsNullOrEmpty(CH2ElecComp))
            {
                _ElecData.CH2ElecComp = 0;
            }
            else
            {
                _ElecData.CH2ElecComp = Convert.ToInt32(CH2ElecComp);
            }
            // As in ReadFlow, a conversion failure anywhere stops the method before this line, so
            // callers get either a complete Electricity object or an exception.
            return _ElecData;
        }
        //产品数量
        public Setup.ProductCount ReadProduct()
        {
            // Loads the per-channel counters as ints, assigning each only when non-empty, so unset
            // counters keep the new ProductCount's own value. Nothing checks that pass, fail and
            // error add up to the product total. For example, CH1Product=10 with CH1PassNum=8,
            // CH1FailNum=1 and CH1ErrorNum=0 is returned as read.
            Setup.ProductCount product = new Setup.ProductCount();
            ConfigINI configINI = new ConfigINI("Model", Form1.f1.machine);
            string CH1Product = configINI.IniReadValue("Count", "CH1Product");
            if (!string.IsNullOrEmpty(CH1Product))
            {
                // Counters are bounded by int. Text above 2147483647 throws OverflowException and
                // aborts the whole read.
                product.CH1Product = Convert.ToInt32(CH1Product);
            }
            string CH1PassNum = configINI.IniReadValue("Count", "CH1PassNum");
            if (!string.IsNullOrEmpty(CH1PassNum))
            {
                product.CH1PassNum = Convert.ToInt32(CH1PassNum);
            }
            string CH1FailNum = configINI.IniReadValue("Count", "CH1FailNum");
            if (!string.IsNullOrEmpty(CH1FailNum))
            {
                product.CH1FailNum = Convert.ToInt32(CH1FailNum);
            }
            string CH1ErrorNum = configINI.IniReadValue("Count", "CH1ErrorNum");
            if (!string.IsNullOrEmpty(CH1ErrorNum))
            {
                product.CH1ErrorNum = Convert.ToInt32(CH1ErrorNum);
            }
            // Channel 2 counters are read after channel 1's, so a bad channel 1 value stops the
            // method before any channel 2 entry is read.
            string CH2Product = configINI.IniReadValue("Count", "CH2Product");
            if (!string.IsNullOrEmpty(CH2Product))
            {
                product.CH2Product = Convert.ToInt32(CH2Product);
            }
            string CH2PassNum = configINI.IniReadValue("Count", "CH2PassNum");
            if (!string.IsNullOrEmpty(CH2PassNum))
            {
                product.CH2PassNum = Convert.ToInt32(CH2PassNum);
            }
            string CH2FailNum = configINI.IniReadValue("Count", "CH2FailNum");
            if (!string.IsNullOrEmpty(CH2FailNum))
            {
                product.CH2FailNum = Convert.ToInt32(CH2FailNum);
            }
            string CH2ErrorNum = configINI.IniReadValue("Count", "CH2ErrorNum");
            if (!string.IsNullOrEmpty(CH2ErrorNum))
            {
                product.CH2ErrorNum = Convert.ToInt32(CH2ErrorNum);
            }
            return product;
        }
        //SPC读取
        public Setup.SpcApi ReadSPC()
        {
            // Copies every SPC entry as a raw string, including URL, UserName, Password and
            // CreationDateTime. None is parsed, so CreationDateTime stays text in whatever format
            // the file holds.
            Setup.SpcApi spc = new Setup.SpcApi();

            ConfigINI configINI = new ConfigINI("Model", Form1.f1.machine);
            spc.LineName = configINI.IniReadValue("SPC", "LineName");
            spc.URL = configINI.IniReadValue("SPC", "URL");
            spc.UserName = configINI.IniReadValue("SPC", "UserName");
            spc.Password = configINI.IniReadValue("SPC", "Password");
            spc.EquipNo = configINI.IniReadValue("SPC", "EquipNo");
            spc.StationName = configINI.IniReadValue("SPC", "StationName");
            spc.ProdModel = configINI.IniReadValue("SPC", "ProdModel");
            // Barcode, LaneNo and Version are whatever strings the file holds, not values computed
            // when the method runs.
            spc.Barcode = configINI.IniReadValue("SPC", "Barcode");
            spc.LaneNo = configINI.IniReadValue("SPC", "LaneNo");
            spc.SpecificationCode = configINI.IniReadValue("SPC", "SpecificationCode");
            spc.Version = configINI.IniReadValue("SPC", "Version");
            spc.CreationDateTime = configINI.IniReadValue("SPC", "CreationDateTime");
            return spc;
        }
        //首标报表
        public Setup.ShouBiao ReadSbb()
        {
            // Reads four strings from the Sb section into a ShouBiao. The URL is looked up with
            // the lowercase key "url", whereas ReadSPC uses "URL" in its own section.
            Setup.ShouBiao ShouBiao = new Setup.ShouBiao();
            ConfigINI configINI = new ConfigINI("Model", Form1.f1.machine);
            ShouBiao.LineName = configINI.IniReadValue("Sb", "LineName");
            ShouBiao.url = configINI.IniReadValue("Sb", "url");
            ShouBiao.PcName = configINI.IniReadValue("Sb", "PcName");
            ShouBiao.Department = configINI.IniReadValue("Sb", "Department");
            return ShouBiao;
        }
        //GH MES配置
        public Setup.GHcheckIN ReadGhMess()
        {
            // Copies fifteen GhMes entries as strings with no defaults. InFTYPE and OutFTYPE are
            // separate keys, so the in and out type values can be set independently in the file.
            Setup.GHcheckIN config = new Setup.GHcheckIN();
            ConfigINI configINI = new ConfigINI("Model", Form1.f1.machine);
            config.FFACTORY = configINI.IniReadValue("GhMes", "FFACTORY");
            config.FLINE = configINI.IniReadValue("GhMes", "FLINE");
            config.FUSER = configINI.IniReadValue("GhMes", "FUSER");
            config.FLOTNO = configINI.IniReadValue("GhMes", "FLOTNO");
            config.FSTATIONID = configINI.IniReadValue("GhMes", "FSTATIONID");
            config.FEQNO = configINI.IniReadValue("GhMes", "FEQNO");
            config.FEQNAME = configINI.IniReadValue("GhMes", "FEQNAME");
            config.FMATCODE = configINI.IniReadValue("GhMes", "FMATCODE");
            config.Segment = configINI.IniReadValue("GhMes", "Segment");
            config.ProjectModel = configINI.IniReadValue("GhMes", "ProjectModel");
            config.FPCINFO = configINI.IniReadValue("GhMes", "FPCINFO");
            // URL here comes from the GhMes section and is independent of the SPC and MES
            // addresses read by the other methods.
            config.URL = configINI.IniReadValue("GhMes", "URL");
            config.InFTYPE = configINI.IniReadValue("GhMes", "InFTYPE");
            config.OutFTYPE = configINI.IniReadValue("GhMes", "OutFTYPE");
            // FTOKEN is taken as stored in the file; this method neither refreshes nor checks it.
            config.FTOKEN = configINI.IniReadValue("GhMes", "FTOKEN");
            return config;
        }
        //工单上传MES参数
        public Setup.MES ReadMES()
        {
            // Reads the MES section's work-order upload values as strings, then one flag,
            // IsOnlyTestRecord. It is the only bool in this class that defaults to true when
            // empty.
            Setup.MES mes = new Setup.MES();
            ConfigINI configINI = new ConfigINI("Model", Form1.f1.machine);
            // Each string is copied as read, so a field the file lacks is still assigned, with
            // whatever IniReadValue returned for it.
            mes.url = configINI.IniReadValue("MES", "url");
            mes.strCompCode = configINI.IniReadValue("MES", "strCompCode");
            mes.strFactoryCode = configINI.IniReadValue("MES", "strFactoryCode");
            mes.strWkstCode = configINI.IniReadValue("MES", "strWkstCode");
            mes.strWorkOrder = configINI.IniReadValue("MES", "strWorkOrder");
            mes.strWorkCenter = configINI.IniReadValue("MES", "strWorkCenter");
            mes.strWorkPosition = configINI.IniReadValue("MES", "strWorkPosition");
            mes.strWorkClass = configINI.IniReadValue("MES", "strWorkClass");
            mes.strItemCode = configINI.IniReadValue("MES", "strItemCode");
            mes.strFeatureCode = configINI.IniReadValue("MES", "strFeatureCode");
            mes.strOperator = configINI.IniReadValue("MES", "strOperator");
            string IsOnlyTestRecord = configINI.IniReadValue("MES", "IsOnlyTestRecord");
            // Example: IsOnlyTestRecord missing or empty gives true; "false" gives false; "0"
            // throws FormatException. Removing the key therefore turns the flag on, not off.
            if (string.IsNullOrEmpty(IsOnlyTestRecord))
            {
                mes.IsOnlyTestRecord = true;
            }
            else
            {
                mes.IsOnlyTestRecord = Convert.ToBoolean(IsOnlyTestRecord);
            }
            return mes;
        }
        //工站过站参数
        public Setup.MES_CheckPassIn ReadCheckPass()
        {
            // Reads from the same MES section as ReadMES but a separate set of keys, so editing a
            // key for one object does not affect the other. All eight values are returned as raw
            // strings.
            Setup.MES_CheckPassIn check = new Setup.MES_CheckPassIn();
            ConfigINI configINI = new ConfigINI("Model", Form1.f1.machine);
            // UserName and Password here are MES keys, separate from the SPC keys with the same
            // names that ReadSPC reads, even though the field names match.
            check.UserName = configINI.IniReadValue("MES", "UserName");
            check.Password = configINI.IniReadValue("MES", "Password");
            check.ShiftName = configINI.IniReadValue("MES", "ShiftName");
            check.ProcessName = configINI.IniReadValue("MES", "ProcessName");
            check.StationName = configINI.IniReadValue("MES", "StationName");
            check.ProductName = configINI.IniReadValue("MES", "ProductName");
            check.MOName = configINI.IniReadValue("MES", "MOName");
            // CheckStatus stays a string; any meaning of its values is decided by the caller, not
            // here.
            check.CheckStatus = configINI.IniReadValue("MES", "CheckStatus");
            return check;
        }
    }
}
