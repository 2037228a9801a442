using System;
using Selrelix.EROA.EmbeddedORB;
using Selrelix.EROA.EmbeddedORB.EIOP;
using Selrelix.EROA.EmbeddedORB.Communication;

namespace LB_4700.EROA.DetectorControl.StdDetectorExt
{
    /// <summary>
    /// Client proxy for the extended detector object.
    /// </summary>
    public sealed class StdDetectorExtStub : RemoteStub
    {
        /// <summary>
        /// The body is empty and the class adds no fields. The address, object id and interface id
        /// handed to the base are all that the properties below use to reach the device.
        /// </summary>
        public StdDetectorExtStub(EmbeddedORBClient p_oORB, UInt32 p_uiRemoteORBAddress, Byte p_btRemoteObjectId)
            : base(p_oORB, p_uiRemoteORBAddress, p_btRemoteObjectId, 944010264) { }


        /// <summary>
        /// Read-only; this interface offers no setter for it.
        /// </summary>
        public Byte BiasVoltageMode
        {
            get
            {
            	return base.getByteValue((int)eStdDetectorExtFunctionCodes.eStdDetectorExtFC_get_BiasVoltageMode);
            }
        }


        /// <summary>
        /// Like the mode, the sub-mode is a bare Byte that no enum here names. Reading mode and
        /// then sub-mode takes two exchanges, so the pair can come from different moments.
        /// </summary>
        public Byte BiasVoltageSubMode
        {
            get
            {
            	return base.getByteValue((int)eStdDetectorExtFunctionCodes.eStdDetectorExtFC_get_BiasVoltageSubMode);
            }
        }


        /// <summary>
        /// The float goes through setFloatValue with no range check in this class. Zero or negative
        /// time constants are passed on unchanged.
        /// </summary>
        public Single TimeConstBiasVoltageAvg
        {
            get
            {
                return base.getFloatValue((int)eStdDetectorExtFunctionCodes.eStdDetectorExtFC_get_TimeConstBiasVoltageAvg);
            }
            set
            {
                base.setFloatValue(value, (int)eStdDetectorExtFunctionCodes.eStdDetectorExtFC_set_TimeConstBiasVoltageAvg);
            }
        }


        /// <summary>
        /// The Meas, Ctrl and Cosmic time constants and zero timeouts come in matching triples.
        /// Each property needs its own get and set ids, so adding one of these properties means
        /// adding two enum entries.
        /// </summary>
        public Single TimeConstMeas
        {
            get
            {
                return base.getFloatValue((int)eStdDetectorExtFunctionCodes.eStdDetectorExtFC_get_TimeConstMeas);
            }
            set
            {
                base.setFloatValue(value, (int)eStdDetectorExtFunctionCodes.eStdDetectorExtFC_set_TimeConstMeas);
            }
        }


        public Single TimeConstCtrl
        {
            get
            {
                return base.getFloatValue((int)eStdDetectorExtFunctionCodes.eStdDetectorExtFC_get_TimeConstCtrl);
            }
            set
            {
                base.setFloatValue(value, (int)eStdDetectorExtFunctionCodes.eStdDetectorExtFC_set_TimeConstCtrl);
            }
        }


        public Single TimeConstCosmic
        {
            get
            {
                return base.getFloatValue((int)eStdDetectorExtFunctionCodes.eStdDetectorExtFC_get_TimeConstCosmic);
            }
            set
            {
                base.setFloatValue(value, (int)eStdDetectorExtFunctionCodes.eStdDetectorExtFC_set_TimeConstCosmic);
            }
        }


        public Single ZeroTimeOutMeas
        {
            get
            {
                return base.getFloatValue((int)eStdDetectorExtFunctionCodes.eStdDetectorExtFC_get_ZeroTimeOutMeas);
            }
            set
            {
                base.setFloatValue(value, (int)eStdDetectorExtFunctionCodes.eStdDetectorExtFC_set_ZeroTimeOutMeas);
            }
        }


        public Single ZeroTimeOutCtrl
        {
            get
            {
                return base.getFloatValue((int)eStdDetectorExtFunctionCodes.eStdDetectorExtFC_get_ZeroTimeOutCtrl);
            }
            set
            {
                base.setFloatValue(value, (int)eStdDetectorExtFunctionCodes.eStdDetectorExtFC_set_ZeroTimeOutCtrl);
            }
        }


        public Single ZeroTimeOutCosmic
        {
            get
            {
                return base.getFloatValue((int)eStdDetectorExtFunctionCodes.eStdDetectorExtFC_get_ZeroTimeOutCosmic);
            }
            // Here the setter id is not near the getter id, unlike most pairs. Each id has to be
            // taken individually rather than derived from its partner.
            set
            {
                base.setFloatValue(value, (int)eStdDetectorExtFunctionCodes.eStdDetectorExtFC_set_ZeroTimeOutCosmic);
            }
        }
        

        /// <summary>
        /// PileUp1 through HighLimit2 expose the pile-up parameters as single properties. Each one
        /// is its own remote call, so a group of values set one by one is not applied atomically.
        /// </summary>
        public Single PileUp1 
        {
            get
            {
                return base.getFloatValue((int)eStdDetectorExtFunctionCodes.eStdDetectorExtFC_get_PileUp1);
            }
            set
            {
                base.setFloatValue(value, (int)eStdDetectorExtFunctionCodes.eStdDetectorExtFC_set_PileUp1);
            }
        }


        public Single Ratio1
        {
            get
            {
                return base.getFloatValue((int)eStdDetectorExtFunctionCodes.eStdDetectorExtFC_get_Ratio1);
            }
            set
            {
                base.setFloatValue(value, (int)eStdDetectorExtFunctionCodes.eStdDetectorExtFC_set_Ratio1);
            }
        }


        /// <summary>
        /// LowLimit1 and HighLimit1 are written in separate calls. If the writes come in the wrong
        /// order, the device can briefly hold a low limit above the high limit, and nothing here
        /// prevents that.
        /// </summary>
        public Single LowLimit1
        {
            get
            {
                return base.getFloatValue((int)eStdDetectorExtFunctionCodes.eStdDetectorExtFC_get_LowLimit1);
            }
            set
            {
                base.setFloatValue(value, (int)eStdDetectorExtFunctionCodes.eStdDetectorExtFC_set_LowLimit1);
            }
        }


        public Single HighLimit1
        {
            get
            {
                return base.getFloatValue((int)eStdDetectorExtFunctionCodes.eStdDetectorExtFC_get_HighLimit1);
            }
            set
            {
                base.setFloatValue(value, (int)eStdDetectorExtFunctionCodes.eStdDetectorExtFC_set_HighLimit1);
            }
        }


        /// <summary>
        /// Set 2 mirrors set 1 property for property. If a set-1 property is copied to make a set-2
        /// one, both its get and its set ids must be changed, or the copy still addresses set 1.
        /// </summary>
        public Single PileUp2
        {
            get
            {
                return base.getFloatValue((int)eStdDetectorExtFunctionCodes.eStdDetectorExtFC_get_PileUp2);
            }
            set
            {
                base.setFloatValue(value, (int)eStdDetectorExtFunctionCodes.eStdDetectorExtFC_set_PileUp2);
            }
        }


        public Single Ratio2
        {
            get
            {
                return base.getFloatValue((int)eStdDetectorExtFunctionCodes.eStdDetectorExtFC_get_Ratio2);
            }
            set
            {
                base.setFloatValue(value, (int)eStdDetectorExtFunctionCodes.eStdDetectorExtFC_set_Ratio2);
            }
        }


        public Single LowLimit2
        {
            get
            {
                return base.getFloatValue((int)eStdDetectorExtFunctionCodes.eStdDetectorExtFC_get_LowLimit2);
            }
            set
            {
                base.setFloatValue(value, (int)eStdDetectorExtFunctionCodes.eStdDetectorExtFC_set_LowLimit2);
            }
        }


        public Single HighLimit2
        {
            get
            {
                return base.getFloatValue((int)eStdDetectorExtFunctionCodes.eStdDetectorExtFC_get_HighLimit2);
            }
            set
            {
                base.setFloatValue(value, (int)eStdDetectorExtFunctionCodes.eStdDetectorExtFC_set_HighLimit2);
            }
        }


        /// <summary>
        /// The getter and setter ids for P1, I1, P2 and I2 differ only slightly. A single-digit
        /// slip would address another parameter without any compile-time error.
        /// </summary>
        public Single P1
        {
            get
            {
                return base.getFloatValue((int)eStdDetectorExtFunctionCodes.eStdDetectorExtFC_get_P1);
            }
            set
            {
                base.setFloatValue(value, (int)eStdDetectorExtFunctionCodes.eStdDetectorExtFC_set_P1);
            }
        }


        public Single I1
        {
            get
            {
                return base.getFloatValue((int)eStdDetectorExtFunctionCodes.eStdDetectorExtFC_get_I1);
            }
            set
            {
                base.setFloatValue(value, (int)eStdDetectorExtFunctionCodes.eStdDetectorExtFC_set_I1);
            }
        }


        public Single P2
        {
            get
            {
                return base.getFloatValue((int)eStdDetectorExtFunctionCodes.eStdDetectorExtFC_get_P2);
            }
            set
            {
                base.setFloatValue(value, (int)eStdDetectorExtFunctionCodes.eStdDetectorExtFC_set_P2);
            }
        }


        public Single I2
        {
            get
            {
                return base.getFloatValue((int)eStdDetectorExtFunctionCodes.eStdDetectorExtFC_get_I2);
            }
            set
            {
                base.setFloatValue(value, (int)eStdDetectorExtFunctionCodes.eStdDetectorExtFC_set_I2);
            }
        }


        /// <summary>
        /// Each limit is written independently, so a caller raising both limits should order the
        /// writes so that the lower limit never exceeds the upper one in between.
        /// </summary>
        public Single LowerTempLimit
        {
            get
            {
                return base.getFloatValue((int)eStdDetectorExtFunctionCodes.eStdDetectorExtFC_get_LowerTempLimit);
            }
            set
            {
                base.setFloatValue(value, (int)eStdDetectorExtFunctionCodes.eStdDetectorExtFC_set_LowerTempLimit);
            }
        }


        /// <summary>
        /// For example, to move the limits from 10 and 20 to 30 and 40, writing UpperTempLimit to
        /// 40 first keeps the pair valid at 10 and 40. Writing LowerTempLimit to 30 first would
        /// leave 30 and 20 in between.
        /// </summary>
        public Single UpperTempLimit
        {
            get
            {
                return base.getFloatValue((int)eStdDetectorExtFunctionCodes.eStdDetectorExtFC_get_UpperTempLimit);
            }
            set
            {
                base.setFloatValue(value, (int)eStdDetectorExtFunctionCodes.eStdDetectorExtFC_set_UpperTempLimit);
            }
        }

    }
}
