/*
 * Lists the fixed Int32 operation codes for the standard detector interface. They cover code and
 * descriptor access, bias voltage settings and readbacks, per-channel count rates and threshold
 * feedback, and threshold setters. Where an FC exceeds 2147483647 the member holds the signed
 * Int32 equivalent, so FC 3617103399 is stored as -677863897. The enum carries only numbers, so
 * changing a value changes which operation that member names without any compile-time error.
 */
using Selrelix.EROA.EmbeddedORB.Communication;



namespace LB_4700.EROA.DetectorControl.StdDetector
{
    /***** FUNCTION CODES *****/
    internal enum eStdDetectorFunctionCodes
    {
        /// <summary>
        /// Code and the bias voltage State, Default and Manual values each have a get code and a
        /// set code. Nominal, Avg and the feedback readbacks are get-only.
        /// </summary>
        eStdDetectorFC_get_Code                     = 535202646             ,           // <eStdDetectorFC_get_Code, FC = 535202646>
        eStdDetectorFC_set_Code                     = 535203178             ,           // <eStdDetectorFC_set_Code, FC = 535203178>
        /// <summary>
        /// Same number as eDetectorFC_get_Descriptor in the Detector enum.
        /// </summary>
        eStdDetectorFC_get_Descriptor               = 342874579             ,           // <eStdDetectorFC_get_Descriptor, FC = 342874579>
        eStdDetectorFC_get_BiasVoltageState         = -677863897,           // <eStdDetectorFC_get_BiasVoltageState, FC = 3617103399>
        eStdDetectorFC_set_BiasVoltageState         = -675828293,           // <eStdDetectorFC_set_BiasVoltageState, FC = 3619139003>
        eStdDetectorFC_get_BiasVoltageDefault       = 352678188             ,           // <eStdDetectorFC_get_BiasVoltageDefault, FC = 352678188>
        eStdDetectorFC_set_BiasVoltageDefault       = 416313176             ,           // <eStdDetectorFC_set_BiasVoltageDefault, FC = 416313176>
        eStdDetectorFC_get_BiasVoltageManual        = -462975548,           // <eStdDetectorFC_get_BiasVoltageManual, FC = 3831991748>
        eStdDetectorFC_set_BiasVoltageManual        = -391476488,           // <eStdDetectorFC_set_BiasVoltageManual, FC = 3903490808>
        eStdDetectorFC_get_BiasVoltageNominal       = 31050903             ,            // <eStdDetectorFC_get_BiasVoltageNominal, FC = 31050903>
        eStdDetectorFC_get_BiasVoltageAvg           = 1243584359             ,           // <eStdDetectorFC_get_BiasVoltageAvg, FC = 1243584359>
        eStdDetectorFC_get_BiasVoltageFb            = -1101555845,          // <eStdDetectorFC_get_BiasVoltageFb, FC = 3193411451>
        eStdDetectorFC_get_BiasVoltageFrontEndFb    = 1699951751             ,           // <eStdDetectorFC_get_BiasVoltageFrontEndFb, FC = 1699951751>
        eStdDetectorFC_get_BiasCurrentFrontEndFb    = 290446441             ,           // <eStdDetectorFC_get_BiasCurrentFrontEndFb, FC = 290446441>

        /// <summary>
        /// The measurement, control and cosmic channels follow one pattern of five get codes: two
        /// raw rates, one filtered rate and two threshold feedbacks.
        /// </summary>
        eStdDetectorFC_get_RawMeasCps1              = 1632645962             ,           // <eStdDetectorFC_get_RawMeasCps1, FC = 1632645962>
        eStdDetectorFC_get_RawMeasCps2              = 1229361435             ,           // <eStdDetectorFC_get_RawMeasCps2, FC = 1229361435>
        eStdDetectorFC_get_FilteredMeasCps          = -232193420,           // <eStdDetectorFC_get_FilteredMeasCps, FC = 4062773876>
        eStdDetectorFC_get_ThresholdMeasFb1         = 380251293             ,           // <eStdDetectorFC_get_ThresholdMeasFb1, FC = 380251293>
        eStdDetectorFC_get_ThresholdMeasFb2         = -1576063843,          // <eStdDetectorFC_get_ThresholdMeasFb2, FC = 2718903453>
        eStdDetectorFC_get_RawCtrlCps1              = 1995641302             ,          // <eStdDetectorFC_get_RawCtrlCps1, FC = 1995641302>
        eStdDetectorFC_get_RawCtrlCps2              = 429557361             ,           // <eStdDetectorFC_get_RawCtrlCps2, FC = 429557361>
        eStdDetectorFC_get_FilteredCtrlCps          = -1919908847,          // <eStdDetectorFC_get_FilteredCtrlCps, FC = 2375058449>
        eStdDetectorFC_get_ThresholdCtrlFb1         = 1464132217             ,           // <eStdDetectorFC_get_ThresholdCtrlFb1, FC = 1464132217>
        eStdDetectorFC_get_ThresholdCtrlFb2         = -874519943,           // <eStdDetectorFC_get_ThresholdCtrlFb2, FC = 3420447353>
        /// <summary>
        /// RawCosmicCps1 and RawCosmicCps2 differ by only 3 (2108659288 and 2108659291), so a
        /// one-digit slip between them would still compile and select the other channel.
        /// </summary>
        eStdDetectorFC_get_RawCosmicCps1            = 2108659288             ,           // <eStdDetectorFC_get_RawCosmicCps1, FC = 2108659288>
        eStdDetectorFC_get_RawCosmicCps2            = 2108659291             ,           // <eStdDetectorFC_get_RawCosmicCps2, FC = 2108659291>
        eStdDetectorFC_get_FilteredCosmicCps        = -1293093146,           // <eStdDetectorFC_get_FilteredCosmicCps, FC = 3001874150>
        eStdDetectorFC_get_ThresholdCosmicFb1       = -1861310099,           // <eStdDetectorFC_get_ThresholdCosmicFb1, FC = 2433657197>
        eStdDetectorFC_get_ThresholdCosmicFb2       = -1861375635,          // <eStdDetectorFC_get_ThresholdCosmicFb2, FC = 2433591661>

        /// <summary>
        /// Thresholds are written per channel through one setter each, and there are no setters for
        /// the individual feedback values.
        /// </summary>
        eStdDetectorFC_setThresholdMeas             = 633328620             ,           // <eStdDetectorFC_setThresholdMeas, FC = 633328620>
        eStdDetectorFC_setThresholdCtrl             = 2014292235             ,            // <eStdDetectorFC_setThresholdCtrl, FC = 2014292235>
        eStdDetectorFC_setThresholdCosmic           = -1109014035,           // <eStdDetectorFC_setThresholdCosmic, FC = 3185953261>
    }
}
