/*
 * Declares the structs and enums nested in Form1: a buffer for a command waiting to be sent, a
 * buffer for received bytes with frame-timeout flags, a timer-and-step record for periodic checks,
 * four integer serial settings, and small enums for the RF band, remote state and which action
 * came first. Because these are structs, each copy gets its own counters and flags but shares the
 * same byte arrays.
 */
using System.IO.Ports;
using System.Windows.Forms;
using System.Timers;
using System.Collections;     //ArrayList需要的名字空间
using Sunny.UI;
using RF24_Tool.Properties;


namespace RF24_Tool
{
    public partial class Form1 : UIForm
    {
        /// <summary>
        /// cmdBuf stays null until it is assigned, and cmdLen counts only the valid bytes in it.
        /// </summary>
        private struct _ComTxBuf
        {
            public byte[] cmdBuf;     //指令缓冲区
            public int cmdLen;          //指令缓冲区长度
            public bool enable;         //是否已经写入指令数据，可以发送
        }

        private struct _ComRxBuf
        {
            public short frameOverTime;     //接收单帧数据，超时的判定值
            public bool framewaitFlag;      //当接收到数据之后置位
            public bool frameRcvOverFlag;   //单帧接收超时判定完成标志位：用于判定单帧数据是否接收完成
            public short pos;               //接收数据的地址
            public short cnt;               //接收数据的长度：如果长度超过缓冲区长度需要及时去读，否则会溢出（做多次读取动作）
                       
            public byte[] rxBuff;  //接收数据缓冲区
        }

        private struct _ParaChkReg
        {
            public int ntime;               //当前定时器所在点
            public int wtime;               //定时到达时间：当超过这个时间时，执行一次动作
            public short step;              //指示步骤
            public short cmdNum;
            public short cmdNowNum;
            public short chkCnt;            //相同次数
            public int uartRst;           //串口收到数据之后，开始计时；在300后开始收发
            public int uartRstTime;
            public bool enable;     //使能
        }

        private struct _DevaPara
        {
            public int ibuad;
            public int idataLen;
            public int ichksum;
            public int istop;
        }

        /// <summary>
        /// It is public, unlike the other nested types, so code outside Form1 can name it as
        /// Form1._UartProReg.
        /// </summary>
        public struct _UartProReg
        {
            public byte[] txBuffer;    //低频端数据

            public int txMsgLen;                //传感器等效长度
            public int waitAck;
            public int state;

        }
              

        /// <summary>
        /// Members are pinned to 0, 1 (and 2), so casts to and from int give those numbers.
        /// </summary>
        private enum RfType
        {
            rf_2_4g =0,
            rf_433m=1
        }

        private enum RemoteState
        {
            RemoteOut =0,
            RemoteIn=1
        }

        private enum RemoteJudge
        {
             Nothing=0,
             OpenComFirst=1,
             CheckBoxFirst=2
        }

    }
}
