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
        public StdDetectorExtStub(EmbeddedORBClient p_oORB, UInt32 p_uiRemoteORBAddress, Byte p_btRemoteObjectId)
            : base(p_oORB, p_uiRemoteORBAddress, p_btRemoteObjectId, 944010264) { }


        /// <summary>
        /// Read-only; this interface offers no setter for it.
        /// </summary>
        public Byte BiasVoltageMode
        {
            get
            {
            	return base.getByteValue(-870528727);
            }
        }


        public Byte BiasVoltageSubMode
        {
            get
            {
            	return base.getByteValue(1198852488);
            }
        }


        public Single TimeConstBiasVoltageAvg
        {
            get
            {
                return base.getFloatValue(1067529336);
            }
            set
            {
                base.setFloatValue(value, -461234728);
            }
        }


        public Single TimeConstMeas
        {
            get
            {
                return base.getFloatValue(1392926150);
            }
            set
            {
                base.setFloatValue(value, 1374419418);
            }
        }


        public Single TimeConstCtrl
        {
            get
            {
                return base.getFloatValue(1911654582);
            }
            set
            {
                base.setFloatValue(value, 1927750882);
            }
        }


        public Single TimeConstCosmic
        {
            get
            {
                return base.getFloatValue(-172120444);
            }
            set
            {
                base.setFloatValue(value, -152878416);
            }
        }


        public Single ZeroTimeOutMeas
        {
            get
            {
                return base.getFloatValue(719184684);
            }
            set
            {
                base.setFloatValue(value, 673997528);
            }
        }


        public Single ZeroTimeOutCtrl
        {
            get
            {
                return base.getFloatValue(-1564035024);
            }
            set
            {
                base.setFloatValue(value, -1611188228);
            }
        }


        public Single ZeroTimeOutCosmic
        {
            get
            {
                return base.getFloatValue(-845826647);
            }
            // Here the setter id is not near the getter id, unlike most pairs. Each id has to be
            // taken individually rather than derived from its partner.
            set
            {
                base.setFloatValue(value, 1897409894);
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
                return base.getFloatValue(353838448);
            }
            set
            {
                base.setFloatValue(value, 353856956);
            }
        }


        public Single Ratio1
        {
            get
            {
                return base.getFloatValue(-1759773233);
            }
            set
            {
                base.setFloatValue(value, -1759754501);
            }
        }


        public Single LowLimit1
        {
            get
            {
                return base.getFloatValue(-1536536323);
            }
            set
            {
                base.setFloatValue(value, -1535965591);
            }
        }


        public Single HighLimit1
        {
            get
            {
                return base.getFloatValue(989693871);
            }
            set
            {
                base.setFloatValue(value, 996415923);
            }
        }


        public Single PileUp2
        {
            get
            {
                return base.getFloatValue(-1212245493);
            }
            set
            {
                base.setFloatValue(value, -1212226985);
            }
        }


        public Single Ratio2
        {
            get
            {
                return base.getFloatValue(-1759969841);
            }
            set
            {
                base.setFloatValue(value, -1759951109);
            }
        }


        public Single LowLimit2
        {
            get
            {
                return base.getFloatValue(-1536536320);
            }
            set
            {
                base.setFloatValue(value, -1535965588);
            }
        }


        public Single HighLimit2
        {
            get
            {
                return base.getFloatValue(989759407);
            }
            set
            {
                base.setFloatValue(value, 996612531);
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
                return base.getFloatValue(1804188453);
            }
            set
            {
                base.setFloatValue(value, 1804189017);
            }
        }


        public Single I1
        {
            get
            {
                return base.getFloatValue(1804188478);
            }
            set
            {
                base.setFloatValue(value, 1804188994);
            }
        }


        public Single P2
        {
            get
            {
                return base.getFloatValue(1804385061);
            }
            set
            {
                base.setFloatValue(value, 1804385625);
            }
        }


        public Single I2
        {
            get
            {
                return base.getFloatValue(1804385086);
            }
            set
            {
                base.setFloatValue(value, 1804385602);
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
                return base.getFloatValue(-1618776094);
            }
            set
            {
                base.setFloatValue(value, -1636154770);
            }
        }


        public Single UpperTempLimit
        {
            get
            {
                return base.getFloatValue(97521009);
            }
            set
            {
                base.setFloatValue(value, 160720589);
            }
        }

    }
}
