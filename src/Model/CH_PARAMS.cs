/*
 * Two plain property bags with no logic: one holds a tester parameter set, the other holds one
 * tester result. Every value except the unit indices, the beep flag and the progress maximum is
 * kept as text.
 */
namespace WELNOVIA.Model
{
    /// <summary>
    /// 一组测试参数：时间以秒计 (文本)，限值和容积为文本，单位以仪器的序号和名称保存。
    /// </summary>
    public class CH_PARAMS
    {
        public string ParaName { get; set; }
        /// <summary>
        /// Nothing in these classes parses or checks the text fields, so range, format and
        /// empty-string handling belong to the code that fills or reads them.
        /// </summary>
        public string FullTime { get; set; }
        public string BalanTime { get; set; }
        public string TestTime1 { get; set; }
        public string ExhaustTime { get; set; }
        public string DelayTime1 { get; set; }
        public string DelayTime2 { get; set; }
        public string RelieveDelay { get; set; }
        public string Evolume { get; set; }
        public string FPtoplimit { get; set; }
        public string FPlowlimit { get; set; }
        public string BalanPreMax { get; set; }
        public string BalanPreMin { get; set; }
        public string Leaktoplimit { get; set; }
        public string Leaklowlimit { get; set; }
        /// <summary>
        /// The index and the name of a unit are stored separately, and no code here keeps them in
        /// step.
        /// </summary>
        public int PUnit_index { get; set; }
        public int LUnit_index { get; set; }
        public string PUnit { get; set; }
        public string LUnit { get; set; }
        public bool ChkBee { get; set; }

        /// <summary>
        /// 全检时间字 (0.1 s)，即进度条的最大值。
        /// </summary>
        public int progressBar_value { get; set; }
    }

    /// <summary>
    /// 仪器一次测试的结果：测试压力、大漏、微漏 (文本) 和 "OK"/"NG"/""。
    /// </summary>
    public class LeakResult
    {
        public string LeakPressure { get; set; }
        public string BigLeak { get; set; }
        public string SmallLeak { get; set; }
        public string Result { get; set; }
    }
}
