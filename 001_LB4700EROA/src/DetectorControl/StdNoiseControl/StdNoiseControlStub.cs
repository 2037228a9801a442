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
        public StdNoiseControlStub(EmbeddedORBClient p_oORB, uint p_uiRemoteORBAddress, byte p_btRemoteObjectId)
            : base(p_oORB, p_uiRemoteORBAddress, p_btRemoteObjectId, 699671389) { }

        /// <summary>
        /// Reads and writes a boolean remotely through separate get and set member ids.
        /// </summary>
        public bool Enabled
        {
            get
            {
            	return base.getBoolValue(-724229434);
            }
            set
            {
                base.setBoolValue(value, -724211638);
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
            	return base.getFloatValue(-2090217196);
            }
        }


        public float ThresholdFb
        {
            get
            {
            	return base.getFloatValue(35422383);
            }
        }

        
        public float ThresholdStep
        {
            get
            {
                return base.getFloatValue(-706008088);
            }
            set
            {
                base.setFloatValue(value, -620704772);
            }
        }


        public float Ratio
        {
            get
            {
            	return base.getFloatValue(-1762984497);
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
                return base.getFloatValue(2042183638);
            }
            set
            {
                base.setFloatValue(value, 2040705298);
            }
        }


        public float AlarmRatio
        {
            get
            {
                return base.getFloatValue(660434316);
            }
            set
            {
                base.setFloatValue(value, 659833736);
            }
        }


        public float RawMeasCps
        {
            get
            {
            	return base.getFloatValue(-681634970);
            }
        }


        public float RawNoiseCps
        {
            get
            {
            	return base.getFloatValue(-1787542533);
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
                return base.getFloatValue(1142292729);
            }
            set
            {
                base.setFloatValue(value, 1142732493);
            }
        }


        public float MaximalCps
        {
            get
            {
                return base.getFloatValue(1353926747);
            }
            set
            {
                base.setFloatValue(value, 1352269359);
            }
        }


        public float Multiplicator
        {
            get
            {
                return base.getFloatValue(-1148047035);
            }
            set
            {
                base.setFloatValue(value, -1124875519);
            }
        }


        public float Offset
        {
            get
            {
                return base.getFloatValue(2002018670);
            }
            set
            {
                base.setFloatValue(value, 2002035970);
            }
        }


    }
}
