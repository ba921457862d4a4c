/*
 * Two setting holders with no logic, filled by the config readers. Flow carries doubles for four
 * channels' timeouts plus per-channel maxima, minima and compensation values. A few entries, the
 * PreMax group, are ints. Electricity carries only ints, arranged as CH1/CH2 pairs in repeating
 * Max/Min/Comp triples. Any property a reader does not set keeps its default of 0.
 */
namespace WELNOVIA.Model
{
    /// <summary>
    /// 流量/压力校准设置 ([Calculation])，由 ReadConfig.ReadFlow 读出。
    /// </summary>
    public class Flow
    {
        /// <summary>
        /// CH1 to CH4 each get a separate timeout here and a separate pressure timeout below. The
        /// flow, continuity and RWD groups further down cover only CH1 and CH2.
        /// </summary>
        public double CH1OverTime { get; set; }
        public double CH2OverTime { get; set; }
        public double CH3OverTime { get; set; }
        public double CH4OverTime { get; set; }
        public double CH1Press_OverTime { get; set; }
        public double CH2Press_OverTime { get; set; }
        public double CH3Press_OverTime { get; set; }
        public double CH4Press_OverTime { get; set; }
        /// <summary>
        /// The suffixes _1 and _2 split each of CH1 and CH2 into two entries, so the flow maximum
        /// and minimum groups each hold four values.
        /// </summary>
        public double CH1_1FlowMax { get; set; }
        public double CH1_2FlowMax { get; set; }
        public double CH2_1FlowMax { get; set; }
        public double CH2_2FlowMax { get; set; }
        public double CH1_1FlowMin { get; set; }
        public double CH1_2FlowMin { get; set; }
        public double CH2_1FlowMin { get; set; }
        public double CH2_2FlowMin { get; set; }
        /// <summary>
        /// Each continuity block is a Max/Min pair followed by a compensation value. The block
        /// appears once per channel for the Elec quantity and once per channel for the Press
        /// quantity.
        /// </summary>
        public double CH1Cont_ElecMax { get; set; }
        public double CH1Cont_ElecMin { get; set; }
        public double CH1Cont_Elec_Compen { get; set; }
        public double CH2Cont_ElecMax { get; set; }
        public double CH2Cont_ElecMin { get; set; }
        public double CH2Cont_Elec_Compen { get; set; }
        public double CH1Cont_PressMax { get; set; }
        public double CH1Cont_PressMin { get; set; }
        public double CH1Cont_Pre_Compen { get; set; }
        public double CH2Cont_PressMax { get; set; }
        public double CH2Cont_PressMin { get; set; }
        public double CH2Cont_Pre_Compen { get; set; }
        /// <summary>
        /// The RWD pressure bounds and timeout exist only for CH1 and CH2, and their names follow
        /// the order max, min, timeout.
        /// </summary>
        public double CH1RWDPressMax { get; set; }
        public double CH2RWDPressMax { get; set; }
        public double CH1RWDPressMin { get; set; }
        public double CH2RWDPressMin { get; set; }
        public double CH1RWDOverTime { get; set; }
        public double CH2RWDOverTime { get; set; }
        /// <summary>
        /// Unlike every other member of Flow, these four are ints, so a fractional value cannot be
        /// held here.
        /// </summary>
        public int CH1_1PreMax { get; set; }
        public int CH1_2PreMax { get; set; }
        public int CH2_1PreMax { get; set; }
        public int CH2_2PreMax { get; set; }
    }

    /// <summary>
    /// 电流校准限值 ([Limits])，由 ReadConfig.ReadElectricity 读出。
    /// </summary>
    public class Electricity
    {
        /// <summary>
        /// The members come in blocks of six, and within each block CH1 and CH2 alternate for Max,
        /// Min and Comp. The blocks run UP, DOWN, FWD and RWD, each split into ADC and VDC, and end
        /// with a final Elec block, for 54 properties in all.
        /// </summary>
        public int CH1UPADCMax { get; set; }
        public int CH2UPADCMax { get; set; }
        public int CH1UPADCMin { get; set; }
        public int CH2UPADCMin { get; set; }
        public int CH1UPADCComp { get; set; }
        public int CH2UPADCComp { get; set; }
        public int CH1UPVDCMax { get; set; }
        public int CH2UPVDCMax { get; set; }
        public int CH1UPVDCMin { get; set; }
        public int CH2UPVDCMin { get; set; }
        public int CH1UPVDCComp { get; set; }
        public int CH2UPVDCComp { get; set; }
        public int CH1DOWNADCMax { get; set; }
        public int CH2DOWNADCMax { get; set; }
        public int CH1DOWNADCMin { get; set; }
        public int CH2DOWNADCMin { get; set; }
        public int CH1DOWNADCComp { get; set; }
        public int CH2DOWNADCComp { get; set; }
        public int CH1DOWNVDCMax { get; set; }
        public int CH2DOWNVDCMax { get; set; }
        public int CH1DOWNVDCMin { get; set; }
        public int CH2DOWNVDCMin { get; set; }
        public int CH1DOWNVDCComp { get; set; }
        public int CH2DOWNVDCComp { get; set; }
        public int CH1FWDADCMax { get; set; }
        public int CH2FWDADCMax { get; set; }
        public int CH1FWDADCMin { get; set; }
        public int CH2FWDADCMin { get; set; }
        public int CH1FWDADCComp { get; set; }
        public int CH2FWDADCComp { get; set; }
        public int CH1FWDVDCMax { get; set; }
        public int CH2FWDVDCMax { get; set; }
        public int CH1FWDVDCMin { get; set; }
        public int CH2FWDVDCMin { get; set; }
        public int CH1FWDVDCComp { get; set; }
        public int CH2FWDVDCComp { get; set; }
        public int CH1RWDADCMax { get; set; }
        public int CH2RWDADCMax { get; set; }
        public int CH1RWDADCMin { get; set; }
        public int CH2RWDADCMin { get; set; }
        public int CH1RWDADCComp { get; set; }
        public int CH2RWDADCComp { get; set; }
        public int CH1RWDVDCMax { get; set; }
        public int CH2RWDVDCMax { get; set; }
        public int CH1RWDVDCMin { get; set; }
        public int CH2RWDVDCMin { get; set; }
        public int CH1RWDVDCComp { get; set; }
        public int CH2RWDVDCComp { get; set; }
        /// <summary>
        /// This last block has no direction or ADC/VDC prefix: one Max/Min/Comp triple per channel.
        /// </summary>
        public int CH1ElecMax { get; set; }
        public int CH2ElecMax { get; set; }
        public int CH1ElecMin { get; set; }
        public int CH2ElecMin { get; set; }
        public int CH1ElecComp { get; set; }
        public int CH2ElecComp { get; set; }
    }
}
