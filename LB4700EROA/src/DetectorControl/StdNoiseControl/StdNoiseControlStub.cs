/*
 * Exposes the noise control settings and readings of a remote device as properties, each one call
 * to a typed get or set helper in RemoteStub with an id from eStdNoiseControlFunctionCodes. One
 * bool switches the feature on or off, five floats are read only, and the other seven floats pair
 * a getter with a setter. Nothing is cached, so every access is one exchange with the device.
 */
using Selrelix.EROA.EmbeddedORB;
using Selrelix.EROA.EmbeddedORB.EIOP;
using Selrelix.EROA.EmbeddedORB.Communication;

namespace LB_4700.EROA.DetectorControl.StdNoiseControl
{
    /// <summary>
    /// Client proxy for the noise control object.
    /// </summary>
    public sealed class StdNoiseControlStub : RemoteStub
    {
        /// <summary>
        /// This file uses the C# keywords uint, byte, bool and float. They are the same types as
        /// UInt32, Byte, Boolean and Single in the other stubs, so the constructor signature
        /// matches theirs.
        /// </summary>
        public StdNoiseControlStub(EmbeddedORBClient p_oORB, uint p_uiRemoteORBAddress, byte p_btRemoteObjectId)
            : base(p_oORB, p_uiRemoteORBAddress, p_btRemoteObjectId, 699671389) { }

        /// <summary>
        /// Reads and writes a boolean remotely through separate get and set member ids.
        /// </summary>
        public bool Enabled
        {
            // The flag goes through getBoolValue and setBoolValue, the only bool helpers used in
            // these stubs. How a bool is encoded in the packet is left to the base.
            get
            {
            	return base.getBoolValue((int)eStdNoiseControlFunctionCodes.eStdNoiseControlFC_get_Enabled);
            }
            set
            {
                base.setBoolValue(value, (int)eStdNoiseControlFunctionCodes.eStdNoiseControlFC_set_Enabled);
            }
        }


        /// <summary>
        /// ThresholdNominal, ThresholdFb, Ratio, RawMeasCps and RawNoiseCps are read-only from this
        /// client.
        /// </summary>
        public float ThresholdNominal
        {
            get
            {
            	return base.getFloatValue((int)eStdNoiseControlFunctionCodes.eStdNoiseControlFC_get_ThresholdNominal);
            }
        }


        public float ThresholdFb
        {
            get
            {
            	return base.getFloatValue((int)eStdNoiseControlFunctionCodes.eStdNoiseControlFC_get_ThresholdFb);
            }
        }

        
        /// <summary>
        /// The step is sent as given. This code does not reject a zero or negative step.
        /// </summary>
        public float ThresholdStep
        {
            get
            {
                return base.getFloatValue((int)eStdNoiseControlFunctionCodes.eStdNoiseControlFC_get_ThresholdStep);
            }
            set
            {
                base.setFloatValue(value, (int)eStdNoiseControlFunctionCodes.eStdNoiseControlFC_set_ThresholdStep);
            }
        }


        /// <summary>
        /// Ratio is reported by the device and is not computed here from RawNoiseCps and
        /// RawMeasCps. Reading the three separately takes three exchanges, so the values need not
        /// agree with one another.
        /// </summary>
        public float Ratio
        {
            get
            {
            	return base.getFloatValue((int)eStdNoiseControlFunctionCodes.eStdNoiseControlFC_get_Ratio);
            }
        }


        /// <summary>
        /// Warning and alarm ratios are set independently, and the stub does not enforce any order
        /// between them.
        /// </summary>
        public float WarningRatio
        {
            get
            {
                return base.getFloatValue((int)eStdNoiseControlFunctionCodes.eStdNoiseControlFC_get_WarningRatio);
            }
            set
            {
                base.setFloatValue(value, (int)eStdNoiseControlFunctionCodes.eStdNoiseControlFC_set_WarningRatio);
            }
        }


        /// <summary>
        /// Changing both WarningRatio and AlarmRatio takes two writes. Between them the device
        /// holds one new ratio and one old one.
        /// </summary>
        public float AlarmRatio
        {
            get
            {
                return base.getFloatValue((int)eStdNoiseControlFunctionCodes.eStdNoiseControlFC_get_AlarmRatio);
            }
            set
            {
                base.setFloatValue(value, (int)eStdNoiseControlFunctionCodes.eStdNoiseControlFC_set_AlarmRatio);
            }
        }


        public float RawMeasCps
        {
            get
            {
            	return base.getFloatValue((int)eStdNoiseControlFunctionCodes.eStdNoiseControlFC_get_RawMeasCps);
            }
        }


        public float RawNoiseCps
        {
            get
            {
            	return base.getFloatValue((int)eStdNoiseControlFunctionCodes.eStdNoiseControlFC_get_RawNoiseCps);
            }
        }


        /// <summary>
        /// MinimalCps and MaximalCps are written separately. The stub does not check that the
        /// minimum stays below the maximum.
        /// </summary>
        public float MinimalCps
        {
            get
            {
                return base.getFloatValue((int)eStdNoiseControlFunctionCodes.eStdNoiseControlFC_get_MinimalCps);
            }
            set
            {
                base.setFloatValue(value, (int)eStdNoiseControlFunctionCodes.eStdNoiseControlFC_set_MinimalCps);
            }
        }


        public float MaximalCps
        {
            get
            {
                return base.getFloatValue((int)eStdNoiseControlFunctionCodes.eStdNoiseControlFC_get_MaximalCps);
            }
            set
            {
                base.setFloatValue(value, (int)eStdNoiseControlFunctionCodes.eStdNoiseControlFC_set_MaximalCps);
            }
        }


        /// <summary>
        /// Multiplicator and Offset are plain floats written one by one. This class applies neither
        /// of them to any value it reads.
        /// </summary>
        public float Multiplicator
        {
            get
            {
                return base.getFloatValue((int)eStdNoiseControlFunctionCodes.eStdNoiseControlFC_get_Multiplicator);
            }
            set
            {
                base.setFloatValue(value, (int)eStdNoiseControlFunctionCodes.eStdNoiseControlFC_set_Multiplicator);
            }
        }


        public float Offset
        {
            get
            {
                return base.getFloatValue((int)eStdNoiseControlFunctionCodes.eStdNoiseControlFC_get_Offset);
            }
            set
            {
                base.setFloatValue(value, (int)eStdNoiseControlFunctionCodes.eStdNoiseControlFC_set_Offset);
            }
        }


    }
}
