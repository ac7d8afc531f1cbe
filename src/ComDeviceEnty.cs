/*
 * Holds the settings for one serial-port device. Parity and stop bits are kept as text, and baud
 * rate and data bits as integers. The constructor fills one private struct, and each property
 * reads or writes one of its fields directly.
 */
using System;

namespace RF24_Tool
{
    class ComDeviceEnty
    {
        /// <summary>
        /// Because this is a value type held in an instance field, the setters change this object's
        /// own copy in place.
        /// </summary>
        struct _SysComRxRegs
        {
            public string comName;      //串口名称.
            public string chkMode;      //串口校验.
            public string stopLen;      //停止位.

            public int buad;            //波特率.
            public int dataLen;         //数据位.
            public string comType;      //设备类型.
        };

        /// <summary>
        /// All properties read from and write to this one store. Its strings start null and its
        /// integers start at zero until the constructor assigns them.
        /// </summary>
        _SysComRxRegs gSysComRxRegs = new _SysComRxRegs();

        /// <summary>
        /// Arguments are stored as given, with no range or null checks. userName goes into comType.
        /// </summary>
        public ComDeviceEnty(string userName, string comName, int uBaud, int uDataLen, string uChksum, string uStopMode)
        {
            this.gSysComRxRegs.comType = userName;
            this.gSysComRxRegs.comName = comName;
            this.gSysComRxRegs.buad = uBaud;
            this.gSysComRxRegs.dataLen = uDataLen;
            // Parity and stop mode stay unparsed strings, so any text is accepted.
            this.gSysComRxRegs.chkMode = uChksum;
            this.gSysComRxRegs.stopLen = uStopMode;
        }

        /// <summary>
        /// This uses the same comType field as deviceType, so setting either one changes what both
        /// return.
        /// </summary>
        public String comUserName
        {
            get
            {
                return gSysComRxRegs.comType;
            }
            set
            {
                gSysComRxRegs.comType = value;
            }
        }
        public String comNumber
        {
            get
            {
                return gSysComRxRegs.comName;
            }
            set
            {
                gSysComRxRegs.comName = value;
            }
        }

        public String comChkMode
        {
            get
            {
                return gSysComRxRegs.chkMode;
            }
            set
            {
                gSysComRxRegs.chkMode = value;
            }
        }

        public String comStopLen
        {
            get
            {
                return gSysComRxRegs.stopLen;
            }
            set
            {
                gSysComRxRegs.stopLen = value;
            }
        }

        public int comBaud
        {
            get
            {
                return gSysComRxRegs.buad;
            }
            set
            {
                gSysComRxRegs.buad = value;
            }
        }

        public int comDataLen
        {
            get
            {
                return gSysComRxRegs.dataLen;
            }
            set
            {
                gSysComRxRegs.dataLen = value;
            }
        }

        public String deviceType
        {
            get
            {
                return gSysComRxRegs.comType;
            }
            set
            {
                gSysComRxRegs.comType = value;
            }
        }
    }
}
