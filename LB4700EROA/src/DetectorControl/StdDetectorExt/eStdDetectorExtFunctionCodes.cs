/*
 * Lists the fixed Int32 operation codes for the extended standard detector interface. They cover
 * bias voltage mode readbacks, averaging and per-channel time constants, per-channel zero
 * timeouts, two pile-up parameter sets, two P/I parameter sets, and lower and upper temperature
 * limits. Apart from the two bias voltage mode codes, which are get-only, every setting has a get
 * code and a set code. A member whose FC exceeds 2147483647 holds the signed Int32 equivalent, so
 * FC 3424438569 is stored as -870528727.
 */
using Selrelix.EROA.EmbeddedORB.Communication;



namespace LB_4700.EROA.DetectorControl.StdDetectorExt
{
    /***** FUNCTION CODES *****/
    internal enum eStdDetectorExtFunctionCodes
    {
        eStdDetectorExtFC_get_BiasVoltageMode           = -870528727,           // <eStdDetectorExtFC_get_BiasVoltageMode, FC = 3424438569>
        eStdDetectorExtFC_get_BiasVoltageSubMode        = 1198852488            ,           // <eStdDetectorExtFC_get_BiasVoltageSubMode, FC = 1198852488>
        /// <summary>
        /// There are four time constants: one for the bias voltage average and one each for the
        /// measurement, control and cosmic channels.
        /// </summary>
        eStdDetectorExtFC_get_TimeConstBiasVoltageAvg   = 1067529336            ,           // <eStdDetectorExtFC_get_TimeConstBiasVoltageAvg, FC = 1067529336>
        eStdDetectorExtFC_set_TimeConstBiasVoltageAvg   = -461234728,           // <eStdDetectorExtFC_set_TimeConstBiasVoltageAvg, FC = 3833732568>
        eStdDetectorExtFC_get_TimeConstMeas             = 1392926150            ,           // <eStdDetectorExtFC_get_TimeConstMeas, FC = 1392926150>
        eStdDetectorExtFC_set_TimeConstMeas             = 1374419418            ,           // <eStdDetectorExtFC_set_TimeConstMeas, FC = 1374419418>
        eStdDetectorExtFC_get_TimeConstCtrl             = 1911654582            ,           // <eStdDetectorExtFC_get_TimeConstCtrl, FC = 1911654582>
        eStdDetectorExtFC_set_TimeConstCtrl             = 1927750882            ,           // <eStdDetectorExtFC_set_TimeConstCtrl, FC = 1927750882>
        eStdDetectorExtFC_get_TimeConstCosmic           = -172120444,           // <eStdDetectorExtFC_get_TimeConstCosmic, FC = 4122846852>
        eStdDetectorExtFC_set_TimeConstCosmic           = -152878416,           // <eStdDetectorExtFC_set_TimeConstCosmic, FC = 4142088880>
        /// <summary>
        /// ZeroTimeOut has one get/set pair per channel. The two values of a pair need not share a
        /// sign: set_ZeroTimeOutCosmic is positive while its get is negative, because each FC is
        /// converted on its own.
        /// </summary>
        eStdDetectorExtFC_get_ZeroTimeOutMeas           = 719184684             ,           // <eStdDetectorExtFC_get_ZeroTimeOutMeas, FC = 719184684>
        eStdDetectorExtFC_set_ZeroTimeOutMeas           = 673997528             ,           // <eStdDetectorExtFC_set_ZeroTimeOutMeas, FC = 673997528>
        eStdDetectorExtFC_get_ZeroTimeOutCtrl           = -1564035024,           // <eStdDetectorExtFC_get_ZeroTimeOutCtrl, FC = 2730932272>
        eStdDetectorExtFC_set_ZeroTimeOutCtrl           = -1611188228,           // <eStdDetectorExtFC_set_ZeroTimeOutCtrl, FC = 2683779068>
        eStdDetectorExtFC_get_ZeroTimeOutCosmic         = -845826647,           // <eStdDetectorExtFC_get_ZeroTimeOutCosmic, FC = 3449140649>
        eStdDetectorExtFC_set_ZeroTimeOutCosmic         = 1897409894             ,           // <eStdDetectorExtFC_set_ZeroTimeOutCosmic, FC = 1897409894>

        /// <summary>
        /// Pile-up set 1 is reachable as a whole through PileUp1 and field by field through Ratio1,
        /// LowLimit1 and HighLimit1. Each route has its own codes, so each needs its own entries
        /// here.
        /// </summary>
        eStdDetectorExtFC_get_PileUp1                   = 353838448             ,           // <eStdDetectorExtFC_get_PileUp1, FC = 353838448>
        eStdDetectorExtFC_set_PileUp1                   = 353856956             ,           // <eStdDetectorExtFC_set_PileUp1, FC = 353856956>
        eStdDetectorExtFC_get_Ratio1                    = -1759773233,           // <eStdDetectorExtFC_get_Ratio1, FC = 2535194063>
        eStdDetectorExtFC_set_Ratio1                    = -1759754501,           // <eStdDetectorExtFC_set_Ratio1, FC = 2535212795>
        eStdDetectorExtFC_get_LowLimit1                 = -1536536323,           // <eStdDetectorExtFC_get_LowLimit1, FC = 2758430973>
        eStdDetectorExtFC_set_LowLimit1                 = -1535965591,           // <eStdDetectorExtFC_set_LowLimit1, FC = 2759001705>
        eStdDetectorExtFC_get_HighLimit1                = 989693871             ,           // <eStdDetectorExtFC_get_HighLimit1, FC = 989693871>
        eStdDetectorExtFC_set_HighLimit1                = 996415923             ,           // <eStdDetectorExtFC_set_HighLimit1, FC = 996415923>

        /// <summary>
        /// Set 2 mirrors set 1 with its own codes. The LowLimit1 and LowLimit2 getters differ by
        /// only 3 (-1536536323 and -1536536320), so a mistyped digit can silently swap the two
        /// sets.
        /// </summary>
        eStdDetectorExtFC_get_PileUp2                   = -1212245493,          // <eStdDetectorExtFC_get_PileUp2, FC = 3082721803>
        eStdDetectorExtFC_set_PileUp2                   = -1212226985,          // <eStdDetectorExtFC_set_PileUp2, FC = 3082740311>
        eStdDetectorExtFC_get_Ratio2                    = -1759969841,           // <eStdDetectorExtFC_get_Ratio2, FC = 2534997455>
        eStdDetectorExtFC_set_Ratio2                    = -1759951109,           // <eStdDetectorExtFC_set_Ratio2, FC = 2535016187>
        eStdDetectorExtFC_get_LowLimit2                 = -1536536320,           // <eStdDetectorExtFC_get_LowLimit2, FC = 2758430976>
        eStdDetectorExtFC_set_LowLimit2                 = -1535965588,           // <eStdDetectorExtFC_set_LowLimit2, FC = 2759001708>
        eStdDetectorExtFC_get_HighLimit2                = 989759407             ,           // <eStdDetectorExtFC_get_HighLimit2, FC = 989759407>
        eStdDetectorExtFC_set_HighLimit2                = 996612531             ,           // <eStdDetectorExtFC_set_HighLimit2, FC = 996612531>

        /// <summary>
        /// Each parameter set has separate get and set codes for P and I, four per set, rather than
        /// one combined code like the Detector enum's PID pairs.
        /// </summary>
        eStdDetectorExtFC_get_P1                        = 1804188453             ,           // <eStdDetectorExtFC_get_P1, FC = 1804188453>
        eStdDetectorExtFC_set_P1                        = 1804189017             ,           // <eStdDetectorExtFC_set_P1, FC = 1804189017>
        eStdDetectorExtFC_get_I1                        = 1804188478             ,           // <eStdDetectorExtFC_get_I1, FC = 1804188478>
        eStdDetectorExtFC_set_I1                        = 1804188994             ,           // <eStdDetectorExtFC_set_I1, FC = 1804188994>

        eStdDetectorExtFC_get_P2                        = 1804385061             ,           // <eStdDetectorExtFC_get_P2, FC = 1804385061>
        eStdDetectorExtFC_set_P2                        = 1804385625             ,           // <eStdDetectorExtFC_set_P2, FC = 1804385625>
        eStdDetectorExtFC_get_I2                        = 1804385086             ,           // <eStdDetectorExtFC_get_I2, FC = 1804385086>
        eStdDetectorExtFC_set_I2                        = 1804385602             ,            // <eStdDetectorExtFC_set_I2, FC = 1804385602>

        /// <summary>
        /// The lower and upper temperature limits are set through separate codes, so nothing at
        /// this level keeps the lower limit below the upper one.
        /// </summary>
        eStdDetectorExtFC_get_LowerTempLimit            = -1618776094,           // <eStdDetectorExtFC_get_LowerTempLimit, FC = 2676191202>
        eStdDetectorExtFC_set_LowerTempLimit            = -1636154770,           // <eStdDetectorExtFC_set_LowerTempLimit, FC = 2658812526>
        eStdDetectorExtFC_get_UpperTempLimit            = 97521009             ,           // <eStdDetectorExtFC_get_UpperTempLimit, FC = 97521009>
        eStdDetectorExtFC_set_UpperTempLimit            = 160720589             ,           // <eStdDetectorExtFC_set_UpperTempLimit, FC = 160720589>
    }
}
