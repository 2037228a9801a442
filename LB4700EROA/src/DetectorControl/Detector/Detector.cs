/*
 * Declares value-type records that group detector settings and readings as 32-bit floats plus a
 * byte code, and an internal enum that maps each detector operation name to a fixed 32-bit integer
 * code. The structs have no behaviour and are only bundles of public fields. Each enum member
 * stores the FC from its trailing comment as a signed Int32. An FC above 2147483647 therefore
 * appears negative, and a smaller FC is stored unchanged.
 */
using System;
using Selrelix.EROA.EmbeddedORB.Communication;



namespace LB_4700.EROA.DetectorControl.Detector
{
    /***** STRUCT *****/
    public struct DetStaticData
    {
        /// <summary>
        /// DetStaticData holds a one-byte DetectorCode and two Single values. As a struct it is
        /// copied on every assignment or pass by value, so changing a copy leaves the source
        /// untouched.
        /// </summary>
        public byte DetectorCode;
        public Single HV_Default;
        public Single HV_Manual;
    }

    public struct DetDynamicData
    {
        /// <summary>
        /// WorkMode is a raw byte with no enum attached, so this type does not check its allowed
        /// values. A default-constructed instance has WorkMode and all three Single fields at zero.
        /// </summary>
        public byte WorkMode;
        public Single HV_Actual;
        public Single HV_Average;
        public Single MeasurementCps;
    }

    public struct PileUp
    {
        /// <summary>
        /// PileUp groups two coefficients, A and B, with a LowLimit/HighLimit pair. Nothing in the
        /// struct enforces LowLimit &lt;= HighLimit, so any ordering must be checked by whoever
        /// fills it.
        /// </summary>
        public Single A;
        public Single B;
        public Single LowLimit;
        public Single HighLimit;
    }

    public struct PID
    {
        public Single P;
        public Single I;
    }

    public struct TempLimits
    {
        /// <summary>
        /// Minimum and Maximum are independent fields with no ordering check, and a default
        /// instance has both at 0.
        /// </summary>
        public Single Minimum;
        public Single Maximum;
    }
    
    
    /***** FUNCTION CODES *****/
    internal enum eDetectorFunctionCodes
    {
        /// <summary>
        /// Worked example of the signed storage: FC 3177134657 minus 4294967296 gives -1117832639,
        /// the value assigned here. get_AuxiliaryCps has FC 174247568, which is below 2147483648,
        /// so it is stored as is.
        /// </summary>
        eDetectorFC_get_MeasurementCps      = -1117832639,           // <eDetectorFC_get_MeasurementCps, FC = 3177134657   , HashCode = -1117832639>
        eDetectorFC_get_ControlCps          = -173999676             ,           // <eDetectorFC_get_ControlCps, FC = 4120967620   , HashCode = -173999676>
        eDetectorFC_get_AuxiliaryCps        = 174247568             ,           // <eDetectorFC_get_AuxiliaryCps, FC = 174247568    , HashCode = 174247568>

        /// <summary>
        /// Each RC setting has a separate get code and set code with different values, so sending
        /// one instead of the other selects a different operation.
        /// </summary>
        eDetectorFC_get_MeasurementRC       = 2067347984             ,           // <eDetectorFC_get_MeasurementRC, FC = 2067347984   , HashCode = 2067347984>
        eDetectorFC_set_MeasurementRC       = -1767641156,           // <eDetectorFC_set_MeasurementRC, FC = 2527326140   , HashCode = -1767641156>
        eDetectorFC_get_ControlRC           = 922941873              ,           // <eDetectorFC_get_ControlRC, FC = 922941873    , HashCode = 922941873>
        eDetectorFC_set_ControlRC           = 923520165              ,           // <eDetectorFC_set_ControlRC, FC = 923520165    , HashCode = 923520165>
        eDetectorFC_get_AuxiliaryRC         = 1737292155             ,           // <eDetectorFC_get_AuxiliaryRC, FC = 1737292155   , HashCode = 1737292155>
        eDetectorFC_set_AuxiliaryRC         = 1748356967             ,           // <eDetectorFC_set_AuxiliaryRC, FC = 1748356967   , HashCode = 1748356967>

        /// <summary>
        /// HV_Default and HV_Manual have both get and set codes, while HV_Actual and HV_Average
        /// have only get codes.
        /// </summary>
        eDetectorFC_get_HV_Default          = -1725684814,           // <eDetectorFC_get_HV_Default, FC = 2569282482   , HashCode = -1725684814>
        eDetectorFC_set_HV_Default          = -1725123146,           // <eDetectorFC_set_HV_Default, FC = 2569844150   , HashCode = -1725123146>
        eDetectorFC_get_HV_Manual           = -1192776718,           // <eDetectorFC_get_HV_Manual, FC = 3102190578   , HashCode = -1192776718>
        eDetectorFC_set_HV_Manual           = -1192214802,           // <eDetectorFC_set_HV_Manual, FC = 3102752494   , HashCode = -1192214802>
        eDetectorFC_get_HV_Actual           = 1473883160             ,           // <eDetectorFC_get_HV_Actual, FC = 1473883160   , HashCode = 1473883160>
        eDetectorFC_get_HV_Average          = 744384337             ,           // <eDetectorFC_get_HV_Average, FC = 744384337    , HashCode = 744384337>

        eDetectorFC_get_HV_AverageRC        = 1556273786             ,           // <eDetectorFC_get_HV_AverageRC, FC = 1556273786   , HashCode = 1556273786>
        eDetectorFC_set_HV_AverageRC        = 1552772222             ,           // <eDetectorFC_set_HV_AverageRC, FC = 1552772222   , HashCode = 1552772222>

        /// <summary>
        /// WorkMode and DetectorCode are readable and writable through separate codes, while
        /// HV_Control and Descriptor have only get codes.
        /// </summary>
        eDetectorFC_get_WorkMode            = 445506692             ,           // <eDetectorFC_get_WorkMode, FC = 445506692    , HashCode = 445506692>
        eDetectorFC_set_WorkMode            = 445525448             ,           // <eDetectorFC_set_WorkMode, FC = 445525448    , HashCode = 445525448>
        eDetectorFC_get_DetectorCode        = -233891108,            // <eDetectorFC_get_DetectorCode, FC = 4061076188   , HashCode = -233891108>
        eDetectorFC_set_DetectorCode        = -234484680,            // <eDetectorFC_set_DetectorCode, FC = 4060482616   , HashCode = -234484680>
        eDetectorFC_get_HV_Control          = 14557236             ,           // <eDetectorFC_get_HV_Control, FC = 14557236   , HashCode = 14557236>
        /// <summary>
        /// get_Descriptor carries 342874579, the same number that eStdDetectorFC_get_Descriptor
        /// uses in the StdDetector enum. The two enums are separate types, so the shared value only
        /// matters where raw integers from both are mixed.
        /// </summary>
        eDetectorFC_get_Descriptor          = 342874579             ,           // <eDetectorFC_get_Descriptor, FC = 342874579    , HashCode = 342874579>
        /// <summary>
        /// ThMeasurement has only a get code, whereas ThControl, ThAuxiliary and ThRID each have a
        /// get and a set.
        /// </summary>
        eDetectorFC_get_ThMeasurement       = -849689947,            // <eDetectorFC_get_ThMeasurement, FC = 3445277349   , HashCode = -849689947>
        eDetectorFC_get_ThControl           = 1319354550             ,           // <eDetectorFC_get_ThControl, FC = 1319354550   , HashCode = 1319354550>
        eDetectorFC_set_ThControl           = 1319973618             ,           // <eDetectorFC_set_ThControl, FC = 1319973618   , HashCode = 1319973618>
        eDetectorFC_get_ThAuxiliary         = -1960291902            ,           // <eDetectorFC_get_ThAuxiliary, FC = 2334675394   , HashCode = -1960291902>
        eDetectorFC_set_ThAuxiliary         = -1961508354            ,           // <eDetectorFC_set_ThAuxiliary, FC = 2333458942   , HashCode = -1961508354>
        eDetectorFC_get_ThRID               = 432296946             ,           // <eDetectorFC_get_ThRID, FC = 432296946    , HashCode = 432296946>
        eDetectorFC_set_ThRID               = 432315702             ,           // <eDetectorFC_set_ThRID, FC = 432315702    , HashCode = 432315702>

        /// <summary>
        /// From here on the codes are named setX/getX without an underscore. The primary and
        /// secondary PU and PID settings each have their own pair.
        /// </summary>
        eDetectorFC_setPrimaryPU            = 1243453569             ,           // <eDetectorFC_setPrimaryPU, FC = 1243453569   , HashCode = 1243453569>
        eDetectorFC_getPrimaryPU            = 1243432813             ,           // <eDetectorFC_getPrimaryPU, FC = 1243432813   , HashCode = 1243432813>
        eDetectorFC_setSecondaryPU          = 487165037             ,           // <eDetectorFC_setSecondaryPU, FC = 487165037    , HashCode = 487165037>
        eDetectorFC_getSecondaryPU          = 488076345             ,           // <eDetectorFC_getSecondaryPU, FC = 488076345   , HashCode = 488076345>
        eDetectorFC_setPrimaryPID           = 1405648804             ,           // <eDetectorFC_setPrimaryPID, FC = 1405648804   , HashCode = 1405648804>
        eDetectorFC_getPrimaryPID           = 1404963864             ,            // <eDetectorFC_getPrimaryPID, FC = 1404963864   , HashCode = 1404963864>
        eDetectorFC_setSecondaryPID         = -221474357,            // <eDetectorFC_setSecondaryPID, FC = 4073492939   , HashCode = -221474357>
        eDetectorFC_getSecondaryPID         = -222135913,           // < eDetectorFC_getSecondaryPID, FC = 4072831383   , HashCode = -222135913>
        eDetectorFC_setTempLimits           = -920034219,            // <eDetectorFC_setTempLimits, FC = 3374933077   , HashCode = -920034219>
        eDetectorFC_getTempLimits           = -920695799,            // <eDetectorFC_getTempLimits, FC = 3374271497   , HashCode = -920695799>
        /// <summary>
        /// StaticData has a set code and a get code, while DynamicData has only a get code.
        /// </summary>
        eDetectorFC_setStaticData           = 1007954144             ,            // <eDetectorFC_setStaticData, FC = 1007954144   , HashCode = 1007954144>
        eDetectorFC_getStaticData           = 1007261540             ,           // <eDetectorFC_getStaticData, FC = 1007261540   , HashCode = 1007261540>
        eDetectorFC_getDynamicData          = 1268427810,             // <eDetectorFC_getDynamicData, FC = 1268427810   , HashCode = 1268427810>

    }
}
