using System;
using System.Linq;

namespace Sys
{
    /// <summary>
    /// acts4500.h definitions
    /// </summary>
    public class ACTS4500
    {
        //
        // Constants
        //
        public const int ACTS4500_AI_MAX_CHANNELS = 8;//模拟输入最大通道数
        /// <summary>
        /// Four bytes matches the Int32 elements that ACTS4500_AI_ReadBinary fills and that the
        /// file read and write calls take.
        /// </summary>
        public const int ACTS4500_AI_DATA_WIDTH = 4;//模拟输入数据字节数
        public const int ACTS4500_AI_SAMP_RANGE_CNT = 4;//模拟输入采样范围档位数
        /// <summary>
        /// Range codes run from 0 to 3, widest first. ACTS4500_AI_SAMPRANGE_COUNT and
        /// ACTS4500_AI_SAMP_RANGE_CNT both hold 4, one past the last code.
        /// </summary>
        public const UInt32 ACTS4500_AI_SAMPRANGE_N11_P11V= 0;//-11V ~ +11V
        public const UInt32 ACTS4500_AI_SAMPRANGE_N5D5_P5D5V= 1;//-5.5V ~ +5.5V
        public const UInt32 ACTS4500_AI_SAMPRANGE_N2D2_P2D2V= 2;//-2.2V ~ +2.2V
        public const UInt32 ACTS4500_AI_SAMPRANGE_N1D1_P1D1V= 3;//-1.1V ~ +1.1V

        public const UInt32 ACTS4500_AI_SAMPRANGE_COUNT = 4;//采样范围个数

        /// <summary>
        /// Zero-initialised channel entries select this value.
        /// </summary>
        public const UInt32 ACTS4500_AI_REFGND_DIFF= 0;   //差分输入/RSE输入  （1路差分输入，16路RSE输入）
        public const UInt32 ACTS4500_AI_REFGND_PDIFF= 1;   //伪差分输入/NRSE输入（1路伪差分，8路NRSE输入）

        public const UInt32 ACTS4500_AI_CPLG_DC= 0;   // 直流耦合
        public const UInt32 ACTS4500_AI_CPLG_AC= 1;   // 交流耦合

        public const UInt32 ACTS4500_AI_START_TRIGTYPE_NONE = 0;   // 不需要起始触发
        public const UInt32 ACTS4500_AI_START_TRIGTYPE_ANALOG_EDGE= 1;   // 模拟边沿触发
        public const UInt32 ACTS4500_AI_START_TRIGTYPE_ANALOG_WIN= 2;   // 模拟窗口触发
        public const UInt32 ACTS4500_AI_START_TRIGTYPE_DIGIT_EDGE= 3;   // 数字边沿触发
        public const UInt32 ACTS4500_AI_START_TRIGTYPE_DIGIT_PATTERN= 4;   // 数字模式触发

        /// <summary>
        /// Edge directions and window directions reuse the values 0 to 2, and nTriggerType decides
        /// which meaning applies. For example, 0 is a falling edge for an edge trigger but entering
        /// the window for a window trigger.
        /// </summary>
        public const UInt32 ACTS4500_AI_START_TRIGDIR_FALLING= 0;   // 数字/模拟下降沿触发
        public const UInt32 ACTS4500_AI_START_TRIGDIR_RISING= 1;   // 数字/模拟上升沿触发
        public const UInt32 ACTS4500_AI_START_TRIGDIR_CHANGING= 2;   // 数字电平变化沿触发

        public const UInt32 ACTS4500_AI_START_TRIGDIR_EnteringWin= 0;   // 模拟进入窗口触发
        public const UInt32 ACTS4500_AI_START_TRIGDIR_LeavingWin= 1;   // 模拟离开窗口触发
        public const UInt32 ACTS4500_AI_START_TRIGDIR_LeavingEnterWin= 2;   // 模拟离开并进入窗口触发

        public const UInt32 ACTS4500_AI_PAUSE_TRIGTYPE_NONE= 0;   // 不停止采集
        public const UInt32 ACTS4500_AI_PAUSE_TRIGTYPE_ANALOG_LVL= 1;   // 模拟电平停止
        public const UInt32 ACTS4500_AI_PAUSE_TRIGTYPE_ANALOG_WIN= 2;   // 模拟窗口停止
        public const UInt32 ACTS4500_AI_PAUSE_TRIGTYPE_DIGIT_LVL= 3;   // 数字电平停止
        public const UInt32 ACTS4500_AI_PAUSE_TRIGTYPE_DIGIT_PATTERN= 4;   // 数字模式停止

        /// <summary>
        /// For level pause types, 0 and 1 mean low and high level. For window pause types, the same
        /// values mean inside and outside the window.
        /// </summary>
        public const UInt32 ACTS4500_AI_PAUSE_TRIGDIR_LOW_LEVEL= 0;   // 数字/模拟低电平停止
        public const UInt32 ACTS4500_AI_PAUSE_TRIGDIR_HIGH_LEVEL= 1;   // 数字/模拟高电平停止

        public const UInt32 ACTS4500_AI_PAUSE_TRIGDIR_InsideWin= 0;   // 模拟内部区域停止
        public const UInt32 ACTS4500_AI_PAUSE_TRIGDIR_OutsideWin= 1;   // 模拟外部区域停止

        /// <summary>
        /// Analog trigger sources equal the channel number, from 0 to ACTS4500_AI_MAX_CHANNELS - 1.
        /// </summary>
        public const UInt32 ACTS4500_AI_TRIGSRC_AI0= 0;
        public const UInt32 ACTS4500_AI_TRIGSRC_AI1= 1;
        public const UInt32 ACTS4500_AI_TRIGSRC_AI2= 2;
        public const UInt32 ACTS4500_AI_TRIGSRC_AI3= 3;
        public const UInt32 ACTS4500_AI_TRIGSRC_AI4= 4;
        public const UInt32 ACTS4500_AI_TRIGSRC_AI5= 5;
        public const UInt32 ACTS4500_AI_TRIGSRC_AI6= 6;
        public const UInt32 ACTS4500_AI_TRIGSRC_AI7= 7;

        /// <summary>
        /// DTR shares the value 0 with ACTS4500_AI_TRIGSRC_AI0, so the source number is read
        /// according to the trigger type.
        /// </summary>
        public const UInt32 ACTS4500_AI_TRIGSRC_DTR= 0;

        public const UInt32 ACTS4500_AI_EXTSAMPCLK_EDGE_FALLING= 0;   // 外部采样时钟下降沿有效
        public const UInt32 ACTS4500_AI_EXTSAMPCLK_EDGE_RISING= 1;   // 外部采样时钟上升沿有效

        public const UInt32 ACTS4500_AI_SAMPSIGNAL_AI= 0;	        // AI输入
        public const UInt32 ACTS4500_AI_SAMPSIGNAL_0V = 1;	        // 0V
        public const UInt32 ACTS4500_AI_SAMPSIGNAL_4D096V = 2;	    // 4.096V
        public const UInt32 ACTS4500_AI_SAMPSIGNAL_N4D096V = 3;	    // -4.096V
        public const UInt32 ACTS4500_AI_SAMPSIGNAL_2D048V = 4;	    // 2.048V
        public const UInt32 ACTS4500_AI_SAMPSIGNAL_N2D048V = 5;	    // -2.048V
        public const UInt32 ACTS4500_AI_SAMPSIGNAL_0D819V = 6;	    // 0.819V
        public const UInt32 ACTS4500_AI_SAMPSIGNAL_N0D819V = 7;	    // -0.819V

        public const UInt32 ACTS4500_AI_SAMPSIGNAL_COUNT = 8;	    // 采样源个数

        /// <summary>
        /// ACTS4500_REFCLK_LOCAL, ACTS4500_SAMPCLK_TIMEBASE_LOCAL and ACTS4500_NONE are all 0.
        /// Clock and routing fields left at zero therefore select the local clocks and no routed
        /// signal.
        /// </summary>
        public const UInt32 ACTS4500_REFCLK_LOCAL = 0 ;	    // 内部参考时钟源
        public const UInt32 ACTS4500_RTSI_10M = 297;	    // RTSI 10M信号

        public const UInt32 ACTS4500_SAMPCLK_TIMEBASE_LOCAL = 0;	    // 内部采样基准时钟
        public const UInt32 ACTS4500_RTSI8 = 296;
        public const UInt32 ACTS4500_NONE = 0;	   //	No signal is routed.
        /// <summary>
        /// RTSI lines are numbered 288 + n, so RTSI0 is 288 and RTSI8 is 296, with
        /// ACTS4500_RTSI_10M following at 297.
        /// </summary>
        public const UInt32 ACTS4500_RTSI0 = 288;
        public const UInt32 ACTS4500_RTSI1 = 289;
        public const UInt32 ACTS4500_RTSI2 = 290;
        public const UInt32 ACTS4500_RTSI3 = 291;
        public const UInt32 ACTS4500_RTSI4 = 292;
        public const UInt32 ACTS4500_RTSI5 = 293;
        public const UInt32 ACTS4500_RTSI6 = 294;
        public const UInt32 ACTS4500_RTSI7 = 295;

        /// <summary>
        /// No mode has the value 1. A zeroed nSampleMode selects the single on-demand mode, not the
        /// finite mode.
        /// </summary>
        public const UInt32 ACTS4500_AI_SAMPMODE_ONE_DEMAND= 0;   // 单次模式
        public const UInt32 ACTS4500_AI_SAMPMODE_FINITE = 2;	     // 有限采样模式
        public const UInt32 ACTS4500_AI_SAMPMODE_CONTINUOUS= 3;   // 连续采样模式

        public const UInt32 ACTS4500_AI_TRIGDIR_FALLING= 0;	// 下降沿触发			
        public const UInt32 ACTS4500_AI_TRIGDIR_RISING= 1;	// 上升沿触发
        public const UInt32 ACTS4500_AI_TRIGDIR_CHANGING= 2;	// 电平变化沿触发

        public const UInt32 ACTS4500_AI_POLAR_BIPOLAR= 0;  // 双极性输入
        public const UInt32 ACTS4500_AI_POLAR_UNIPOLAR= 1;		// 单极性输入

        /// <summary>
        /// Program reads this layout with channel i of scan j at index i + j * nSampChanCount. With
        /// 8 channels, channel 2 of scan 3 is at 26.
        /// </summary>
        public const UInt32 ACTS4500_FILLMODE_GroupByScanNumber= 0;		   // 0, "按连续扫描个数分组;
        public const UInt32 ACTS4500_FILLMODE_GroupByChannel= 1;			 // 1, "按通道分组";

        /// <summary>
        /// These codes have the top bit set, and 0xE0000001 is above Int32.MaxValue, so they fit
        /// only an unsigned 32-bit type.
        /// </summary>
        public const UInt32 ERROR_NO_AVAILABLE_SAMPS= 0xE0000001;   // 当前没有可用采样个数
        public const UInt32 ERROR_TASK_FAIL			= 0xE0000002;   // 任务失败
        public const UInt32 ERROR_RATE_OVER_RANGE   = 0xE0000003;   // 采样率超过范围
        //
        // 文件操作相关宏
        //
        public const Int32  ACTS4500_FILE_OPTMODE_CREATE_NEW = 1;      // 以可读写方式打开文件, 若文件不存则创建文件, 若文件已存在则返回出错信息
        public const Int32  ACTS4500_FILE_OPTMODE_CREATE_ALWAYS = 2;   // 以可读写方式打开文件, 若文件不存则创建文件, 若文件已存在则清零文件后再重新打开
        public const Int32  ACTS4500_FILE_OPTMODE_OPEN_EXISTING = 3;   // 以可读写方式打开文件, 若文件已存在才能打开, 否则返回出错信息
        public const Int32  ACTS4500_FILE_OPTMODE_OPEN_ALWAYS   = 4;   // 以可读写方式打开文件, 若文件已存在则打开文件, 否则 创建文件并打开

        /// <summary>
        /// The values 0, 1 and 2 follow the same order as System.IO.SeekOrigin Begin, Current and
        /// End.
        /// </summary>
        public const Int32  ACTS4500_FILE_BASEMODE_BEGIN   = 0;        // Seek from the beginning of the file.
        public const Int32  ACTS4500_FILE_BASEMODE_CURRENT = 1;        // Seek from current position.
        public const Int32  ACTS4500_FILE_BASEMODE_END = 2;         // Seek from the end of the file.

        //
        // Functions
        //

        /* Function: 计算连接在当前系统上的设备个数
        * Parameter:
        * devInfo:			设备信息数组, 用户应用程序定义的数组名
        * nArraySize:		数组个数
        * pDeviceNum:		连接到当前的设备数
        * Returns:			TRUE(success), FALSE(failure)
        * Remarks:无
        */
        [System.Runtime.InteropServices.DllImport("ACTS4500_32.DLL", EntryPoint = "ACTS4500_DeviceList")]
        public static extern System.Boolean ACTS4500_DeviceList(
          [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPArray)] 
                ACTS4500_DEV_INFO[] devInfo,
          System.Byte nArraySize, ref System.Byte pDeviceNum);

        /* Function: 打开设备函数
        * Parameter:
        * nSerialNumber:	目标设备的序列号
        * Returns:			设备句柄
        * Remarks:无
        */
        [System.Runtime.InteropServices.DllImport("ACTS4500_32.DLL", EntryPoint = "ACTS4500_DeviceOpen")]
        public static extern IntPtr ACTS4500_DeviceOpen([System.Runtime.InteropServices.In] UInt32 nSerialNumber);

        /* Function: 关闭设备
        * Parameter:
        * hDevice:	设备句柄
        * Returns:	无
        * Remarks:无
        */
        [System.Runtime.InteropServices.DllImport("ACTS4500_32.DLL", EntryPoint = "ACTS4500_DeviceClose")]
        public static extern void ACTS4500_DeviceClose(IntPtr hDevice);

        /* Function: 重置设备
        * Parameter:
        * hDevice:	设备句柄
        * Returns:  TRUE(success), FALSE(failure)
        * Remarks:无
        */
        [System.Runtime.InteropServices.DllImport("ACTS4500_32.DLL", EntryPoint = "ACTS4500_DeviceReset")]
        public static extern System.Boolean ACTS4500_DeviceReset(IntPtr hDevice);

        /* Function: 获取设备序列号
        * Parameter:
        * hDevice:	设备句柄
        * nSerialNumber: 设备序列号
        * Returns:  TRUE(success), FALSE(failure)
        * Remarks:无
        */
        [System.Runtime.InteropServices.DllImport("ACTS4500_32.DLL", EntryPoint = "ACTS4500_GetDeviceSerialNumber")]
        public static extern System.Boolean ACTS4500_GetDeviceSerialNumber(IntPtr hDevice, ref System.UInt32 nSerialNumber);

        /* Function: 获取版本号
        * Parameter:
        * hDevice:			设备句柄
        * pDllVer:			Dll版本号
        * pDriverVer:		驱动程序版本号
        * pFirmwareVer:		设备固件版本号
        * Returns:			TRUE(success), FALSE(failure)
        * Remarks:无
        */
        [System.Runtime.InteropServices.DllImport("ACTS4500_32.DLL", EntryPoint = "ACTS4500_DEV_GetVersion")]
        public static extern System.Boolean ACTS4500_DEV_GetVersion(IntPtr hDevice, ref System.UInt32 pDllVer, ref System.UInt32 pDriverVer, ref System.UInt32 pFirmwareVer);

        /* Function: 获取模块基本特性
        * Parameter:
        * hDevice:    设备句柄
        * pMainInfo:  设备基本信息
        * Returns:    TRUE(success), FALSE(failure)
        * Remarks:	  无
        */
        [System.Runtime.InteropServices.DllImport("ACTS4500_32.DLL", EntryPoint = "ACTS4500_DEV_GetMainInfo")]
        public static extern System.Boolean ACTS4500_DEV_GetMainInfo(IntPtr hDevice, ref ACTS4500_MAIN_INFO pMainInfo);

        /* Function: 配置任务参数
        * Parameter:
        * hDevice:    设备句柄
        * pAIParam:   采集任务参数
        * Returns:   TRUE(success), FALSE(failure)
        * Remarks:无
        */
        [System.Runtime.InteropServices.DllImport("ACTS4500_32.DLL", EntryPoint = "ACTS4500_AI_InitTask")]
        public static extern System.Boolean ACTS4500_AI_InitTask(IntPtr hDevice, ref ACTS4500_AI_PARAM pAIParam);

        /* Function: 启动任务
        * Parameter:
        * hDevice:			设备句柄
        * Returns:			TRUE(success), FALSE(failure)
        * Remarks:无
        */
        [System.Runtime.InteropServices.DllImport("ACTS4500_32.DLL", EntryPoint = "ACTS4500_AI_StartTask")]
        public static extern System.Boolean ACTS4500_AI_StartTask(IntPtr hDevice);

        /* Function: 发送软件触发
        * Parameter:
        * hDevice:			设备句柄
        * Returns:			TRUE(success), FALSE(failure)
        * Remarks:无
        */
        [System.Runtime.InteropServices.DllImport("ACTS4500_32.DLL", EntryPoint = "ACTS4500_AI_SendSoftTrig")]
        public static extern System.Boolean ACTS4500_AI_SendSoftTrig(IntPtr hDevice);

        /* Function: 查询任务状态
        * Parameter:
        * hDevice:			设备句柄
        * pAIStatus:		任务状态
        * Returns:			TRUE(success), FALSE(failure)
        * Remarks: 如果设置过缓冲大小，并且已经采集到数据，状态表中"可用采样点数"会大于0, 否则它们均为0
        *			如果你是在连续模式下采集数据, 那么任务不会自动停止,它将一直运行,直到调用ACTS4500_AI_StopTask进行停止
        */
        [System.Runtime.InteropServices.DllImport("ACTS4500_32.DLL", EntryPoint = "ACTS4500_AI_GetStatus")]
        public static extern System.Boolean ACTS4500_AI_GetStatus(IntPtr hDevice, ref ACTS4500_AI_STATUS pAIStatus);

        /* Function: 等待直到任务完成或超时
        * Parameter:
        * hDevice:			设备句柄
        * fTimeout:			超时， 单位 ms， -1 代表无限等待
        * Returns:			TRUE(success), FALSE(failure)
        * Remarks:使用 ACTS4500_AI_GetStatus 也可以检测任务是否完成
        *			如果你是在连续模式下采集数据, 那么任务不会自动停止,它将一直运行,直到调用ACTS4500_AI_StopTask进行停止
        *			因而执行不带超时参数的 WaitUntilTaskDone 会一直等待
        */
        [System.Runtime.InteropServices.DllImport("ACTS4500_32.DLL", EntryPoint = "ACTS4500_AI_WaitUntilTaskDone")]
        public static extern System.Boolean ACTS4500_AI_WaitUntilTaskDone(IntPtr hDevice, double fTimeout);
        /* Function: 读取模拟采样值 本次的重要功能在于扩充缓冲但不损失性能
        * Parameter:
        * hDevice:			设备句柄
        * fAnlgArray:		模拟采样值数组
        * nReadSampsPerChan:	要读取的个数
        * pSampsPerChanRead:	实际读取的个数
        * fTimeout:			超时, 单位ms, 如果超时则立即返回, -1 则会一直等待, 直到所有的数据都采样完成当函数结束
        * nFillMode:			填充模式
        * Returns:			TRUE(success), FALSE(failure)
        * Remarks:无
        */
        [System.Runtime.InteropServices.DllImport("ACTS4500_32.DLL", EntryPoint = "ACTS4500_AI_ReadAnalog")]
        public static extern System.Boolean ACTS4500_AI_ReadAnalog(IntPtr hDevice, double[] fAnlgArray,
                                System.UInt32 nReadSampsPerChan,
                                ref System.UInt32 pSampsPerChanRead, double fTimeout, System.UInt32 nFillMode);

        /* Function: 读取二进制采样值
        * Parameter:
        * hDevice:			设备句柄
        * nBinArray:			二进制采样值数组
        * nReadSampsPerChan:	要读取的个数
        * pSampsPerChanRead:	实际读取的个数
        * fTimeout:			超时, 单位ms, 如果超时则立即返回, -1 则会一直等待, 直到所有的数据都采样完成当函数结束
        * nFillMode:			填充模式
        * Returns:			TRUE(success), FALSE(failure)
        * Remarks:			二进制采样值必须经过换算才能得到真实的模拟采样值
        */
        [System.Runtime.InteropServices.DllImport("ACTS4500_32.DLL", EntryPoint = "ACTS4500_AI_ReadBinary")]
        public static extern System.Boolean ACTS4500_AI_ReadBinary(IntPtr hDevice, System.Int32[] nBinArray,
                                System.UInt32 nReadSampsPerChan,
                                ref System.UInt32 pSampsPerChanRead, double fTimeout, System.UInt32 nFillMode);
        /* Function: 停止任务
        * Parameter:
        * hDevice:			设备句柄
        * Returns:			TRUE(success), FALSE(failure)
        * Remarks:无
        */
        [System.Runtime.InteropServices.DllImport("ACTS4500_32.DLL", EntryPoint = "ACTS4500_AI_StopTask")]
        public static extern System.Boolean ACTS4500_AI_StopTask(IntPtr hDevice);

        /* Function: 释放任务
        * Parameter:
        * hDevice:			设备句柄
        * Returns:			TRUE(success), FALSE(failure)
        * Remarks:无
        */
        [System.Runtime.InteropServices.DllImport("ACTS4500_32.DLL", EntryPoint = "ACTS4500_AI_ReleaseTask")]
        public static extern System.Boolean ACTS4500_AI_ReleaseTask(IntPtr hDevice);

        /* Function: 查询模拟输入基本特性
        * Parameter:
        * hDevice:    设备句柄
        * pMainInfo:  返回特性
        * Returns:    TRUE(success), FALSE(failure)
        * Remarks:	  无
        */
        [System.Runtime.InteropServices.DllImport("ACTS4500_32.DLL", EntryPoint = "ACTS4500_AI_GetMainInfo")]
        public static extern System.Boolean ACTS4500_AI_GetMainInfo(IntPtr hDevice, ref ACTS4500_AI_MAIN_INFO pMainInfo);

        /* Function: 查询电压量程特性
        * Parameter:
        * hDevice:      设备句柄
        * nChannel:     查询目标通道
        * nSampleRange: 查询采样范围
        * fSampleRate:	查询采样率
        * pRangeInfo:   返回模拟输入电压范围特性
        * Returns:      TRUE(success), FALSE(failure)
        * Remarks:      无
        */
        [System.Runtime.InteropServices.DllImport("ACTS4500_32.DLL", EntryPoint = "ACTS4500_AI_GetVoltRangeInfo")]
        public static extern System.Boolean ACTS4500_AI_GetVoltRangeInfo(IntPtr hDevice, System.UInt32 nChannel, System.UInt32 nSampleRange, double fSampleRate, ref ACTS4500_AI_VOLT_RANGE_INFO pRangeInfo);


        /* Function: 查询采样率特性
        * Parameter:
        * hDevice:  设备句柄
        * pRateInfo: 返回采样率特性
        * Returns:  TRUE(success), FALSE(failure)
        * Remarks:	无
        */
        [System.Runtime.InteropServices.DllImport("ACTS4500_32.DLL", EntryPoint = "ACTS4500_AI_GetRateInfo")]
        public static extern System.Boolean ACTS4500_AI_GetRateInfo(IntPtr hDevice, ref ACTS4500_AI_SAMP_RATE_INFO pRateInfo);

        /* Function: 将二进制采样值按照定标系数换算成实际电压值
        * Parameter:
        * pRangeInfo:       电压范围信息
        * pGainInfo:      	电压增益信息
        * fVoltArray:  		电压值
        * pBinArray:      	二进制采样值
        * nScaleSamps:      换算个数
        * pSampsScaled:  	实际换算成功的个数
        * Returns:		TRUE(success), FALSE(failure)
        * Remarks: 		请先用 ACTS4500_ConfigVoltRange 对定标参数进行配置
        */
        [System.Runtime.InteropServices.DllImport("ACTS4500_32.DLL", EntryPoint = "ACTS4500_AI_ScaleBinToVolt")]
        public static extern System.Boolean ACTS4500_AI_ScaleBinToVolt(ref ACTS4500_AI_VOLT_RANGE_INFO pRangeInfo, ref System.UInt32 pGainInfo, double[] fVoltArray, System.Int32[] nBinArray, System.UInt32 nScaleSamps, ref System.UInt32 pSampsScaled);

        /* Function: 将实际电压值按照定标系数换算成二进制采样值
        * Parameter:
        * pRangeInfo:         电压范围信息
        * nGainInfo:      	   电压增益信息
        * nBinArray:  　　	电压值
        * fVoltArray:      	二进制采样值
        * nScaleSamps:        换算个数
        * pSampsScaled:      实际换算成功的个数
        * Returns:          TRUE(success), FALSE(failure)
        * Remarks: 		   请先用 ACTS4500_ConfigVoltRange 对定标参数进行配置
        */
        [System.Runtime.InteropServices.DllImport("ACTS4500_32.DLL", EntryPoint = "ACTS4500_AI_ScaleVoltToBin")]
        public static extern System.Boolean ACTS4500_AI_ScaleVoltToBin(ref ACTS4500_AI_VOLT_RANGE_INFO pRangeInfo, ref System.UInt32 pGainInfo, System.Int32[] nBinArray, double[] fVoltArray, System.UInt32 nScaleSamps, ref System.UInt32 pSampsScaled);

        /* Function: 校验任务参数
        * Parameter:
        * hDevice:			设备句柄
        * pAIParam:			任务参数
        * Returns:			TRUE(success), FALSE(failure)
        * Remarks: 当该函数返回失败(FALSE)后，请查看 m_AIParam 中的 nSampChanCount、fSampleRate、nSampsPerChan三个成员，
        *			其中任意一个都有可能是校验失败的变量，它们会被修改为最接进目标值的数值。
        *			注意：该函数只有在 ACTS4500_AI_InitTask() 才会进行代码执行。
        */
        [System.Runtime.InteropServices.DllImport("ACTS4500_32.DLL", EntryPoint = "ACTS4500_AI_VerifyParam")]
        public static extern System.Boolean ACTS4500_AI_VerifyParam(IntPtr hDevice, ref ACTS4500_AI_PARAM pAIParam);

        [System.Runtime.InteropServices.DllImport("ACTS4500_32.DLL", EntryPoint = "ACTS4500_DEV_GetFLHSerialNum")]
        public static extern System.Boolean ACTS4500_DEV_GetFLHSerialNum(IntPtr hDevice, ref System.UInt32 pSerialNum);

        [System.Runtime.InteropServices.DllImport("ACTS4500_32.DLL", EntryPoint = "ACTS4500_DEV_ConfigSerialNum")]
        public static extern System.Boolean ACTS4500_DEV_ConfigSerialNum(IntPtr hDevice, System.UInt32 nKey, System.UInt32 nSerialNum);

        /// <summary>
        /// The parameter block goes by ref, so the marshaler copies it in and back out, including
        /// all eight CHParam entries and any values the native side writes.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("ACTS4500_32.DLL", EntryPoint = "ACTS4500_AI_LoadParam")]
        public static extern System.Boolean ACTS4500_AI_LoadParam(IntPtr hDevice, ref ACTS4500_AI_PARAM pAIParam);

        [System.Runtime.InteropServices.DllImport("ACTS4500_32.DLL", EntryPoint = "ACTS4500_AI_SaveParam")]
        public static extern System.Boolean ACTS4500_AI_SaveParam(IntPtr hDevice, ref ACTS4500_AI_PARAM pAIParam);

        [System.Runtime.InteropServices.DllImport("ACTS4500_32.DLL", EntryPoint = "ACTS4500_AI_ResetParam")]
        public static extern System.Boolean ACTS4500_AI_ResetParam(IntPtr hDevice, ref ACTS4500_AI_PARAM pAIParam);

        /// <summary>
        /// The Boolean argument is marshaled as a 4-byte Win32 BOOL, as are every Boolean return
        /// value and the ref Boolean of ACTS4500_AI_IsCaled.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("ACTS4500_32.DLL", EntryPoint = "ACTS4500_AI_EnableUseCalData")]
        public static extern System.Boolean ACTS4500_AI_EnableUseCalData(IntPtr hDevice, System.Boolean bEnableUseCalData);

        [System.Runtime.InteropServices.DllImport("ACTS4500_32.DLL", EntryPoint = "ACTS4500_AI_IsCaled")]
        public static extern System.Boolean ACTS4500_AI_IsCaled(IntPtr hDevice, ref System.Boolean pCaled);

        [System.Runtime.InteropServices.DllImport("ACTS4500_32.DLL", EntryPoint = "ACTS4500_AI_SelfCal")]
        public static extern System.Boolean ACTS4500_AI_SelfCal(IntPtr hDevice);

        //
        // 文件操作相关方法  
        //
        [System.Runtime.InteropServices.DllImport("ACTS4500_32.DLL", EntryPoint = "ACTS4500_FILE_Create")]
        public static extern System.IntPtr ACTS4500_FILE_Create(System.String strFileName, System.Int32 nOptMode);

        /// <summary>
        /// nSizeBytes counts bytes, not array elements, and must not exceed 4 × pDataBuffer.Length.
        /// For example, a 1024-element buffer allows at most 4096.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("ACTS4500_32.DLL", EntryPoint = "ACTS4500_FILE_Read")]
        public static extern System.UInt32 ACTS4500_FILE_Read(IntPtr hFile, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPArray)] System.Int32[] pDataBuffer, UInt32 nSizeBytes);

        /// <summary>
        /// Same byte counting as ACTS4500_FILE_Read, at 4 bytes per Int32 element.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("ACTS4500_32.DLL", EntryPoint = "ACTS4500_FILE_Write")]
        public static extern System.UInt32 ACTS4500_FILE_Write(IntPtr hFile, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPArray)] System.Int32[] pDataBuffer, System.UInt32 nSizeBytes);

        [System.Runtime.InteropServices.DllImport("ACTS4500_32.DLL", EntryPoint = "ACTS4500_FILE_GetLength")]
        public static extern System.UInt64 ACTS4500_FILE_GetLength(IntPtr hFile);

        /// <summary>
        /// The offset is signed, so it can move backward from the current position or the end.
        /// nBaseMode takes an ACTS4500_FILE_BASEMODE_* value.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("ACTS4500_32.DLL", EntryPoint = "ACTS4500_FILE_SetOffset")]
        public static extern System.Boolean ACTS4500_FILE_SetOffset(System.IntPtr hFile, System.Int64 nOffsetBytes, System.Int32 nBaseMode);

        /// <summary>
        /// Like the file name passed to ACTS4500_FILE_Create, this string is marshaled as ANSI
        /// because no CharSet is given.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("ACTS4500_32.DLL", EntryPoint = "ACTS4500_FILE_GetDiskFreeBytes")]
        public static extern System.UInt64 ACTS4500_FILE_GetDiskFreeBytes(System.String strDiskName);   //结尾加 "\"

        [System.Runtime.InteropServices.DllImport("ACTS4500_32.DLL", EntryPoint = "ACTS4500_FILE_Release")]
        public static extern System.Boolean ACTS4500_FILE_Release(IntPtr hFile);

        //
        // 采样任务参数
        //
        public struct ACTS4500_AI_CH_PARAM
        {
            /// <summary>
            /// Every flag in these structs is a 32-bit integer so that field sizes match the native
            /// layout, making this struct 8 × 4 = 32 bytes. Changing any field's type shifts all
            /// later fields of ACTS4500_AI_PARAM.
            /// </summary>
            public System.UInt32 bChannelEn;        // 是否使能该通道, 0---不使能,   1---使能
            public System.UInt32 nSampleRange;        // 采样范围选择
            public System.UInt32 nRefGround;        //所有的通道要么都是全差分输入, 要么都是伪差分输入，nRefGround所有成员要么都是 ACTS4500_AI_REFGND_DIFF 要么都是 ACTS4500_AI_REFGND_PDIFF
            public System.UInt32 nCoupling;        // 交流耦合, 直流耦合
            public System.UInt32 bIEPEEn;            // 是否使能 IEPE 供电
            public System.UInt32 nReserved0;        // 预留配置参数
            public System.UInt32 nReserved1;        // 预留配置参数
            public System.UInt32 nReserved2;        // 预留配置参数
        }
        //
        // 模拟采集基本定义
        //
        public struct ACTS4500_AI_MAIN_INFO
        {
            public System.UInt32 nAIChannelCount;   //模拟输入通道个数           
            public System.UInt32 nAISampRangeCount; //模拟输入采样范围档位数       

            /// <summary>
            /// Both masks in this struct are 8 × 4 = 32 bytes inline, and SizeConst must match the
            /// native array length.
            /// </summary>
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst = 8)]
            public System.UInt32[] nAISampRangeVal;      //模拟输入采样范围档位值描述  (bit0~bit31 分别代表0~31档，该档位支持则置1，否则置0)
            public System.UInt32 nAISampSignalCount; //模拟输入采样源
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst = 8)]
            public System.UInt32[] nAISampSignalVal;     //模拟输入采样源值描述  (bit0~bit31 分别代表0~31值，该值支持则置1，否则置0)    
            public System.UInt32 nAISampGainCount; // 模拟输入采样范围增益值个数
            public System.UInt32 nAICouplingCount; //模拟输入耦合通道个数
            public System.UInt32 nAIImpedanceCount;//模拟输入阻抗档位个数

            public System.UInt32 nAIDepthOfMemory; //模拟输入FIFO容量  （byte）
            public System.UInt32 nAICodeType;      //模拟输入数据类型
            public System.UInt32 nAISampResolution;//模拟输入采样分辨率
            public System.UInt32 nAISampCodeCount; //模拟输入采样码值总数
            public System.UInt32 nAISupportAPFI;   //模拟输入是否支持从AP进板卡的数字触发
            public System.UInt32 nAITrigLvlResolution; //模拟输入触发电平分辨率
            public System.UInt32 nAITrigLvlCodeCount;  //模拟输入触发电平码值总数
            /// <summary>
            /// Ahead of this double are 29 UInt32 values, or 116 bytes. Under the default 8-byte
            /// packing of a sequential struct, the marshaler inserts 4 bytes of padding here, and
            /// the native definition must lay out the same way.
            /// </summary>
            public Double fAIBaseRate;      //模拟输入采样基准时钟
            public Double fAIMaxRate;       //模拟输入最大采样率（Hz）

            public System.UInt32 nReserved0; //预留
            public System.UInt32 nReserved1; //预留
            public System.UInt32 nReserved2; //预留
        }

        //
        // 采样任务参数
        //
        public struct ACTS4500_AI_PARAM
        {
            /// <summary>
            /// ACTS4500_AI_VerifyParam may rewrite this value, fSampleRate and nSampsPerChan to the
            /// nearest accepted values. Program also uses this count as the stride between scans in
            /// the read buffer.
            /// </summary>
            public System.UInt32 nSampChanCount;	           // 使能的通道数量 取值范围[1, 8]
            public System.UInt32 nSampleSignal;		           // 采样源 ACTS4500_AI_SAMPSIGNAL_xxxx

            public System.UInt32 nReserved0;                  // 预留配置参数
            public System.UInt32 nReserved1;                  // 预留配置参数

            /// <summary>
            /// The marshaler copies exactly 8 channel entries inline, 8 × 32 = 256 bytes. SizeConst
            /// has to stay equal to ACTS4500_AI_MAX_CHANNELS, and the managed array must hold that
            /// many elements.
            /// </summary>
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst = 8)]
            public ACTS4500_AI_CH_PARAM[] CHParam;	               // 每个通道的定义

            public System.UInt32 nSampleMode;		           // 采样模式 ACTS4500_AI_SAMPMODE_xxxx
            /// <summary>
            /// Reading one full acquisition needs nSampsPerChan × nSampChanCount elements.
            /// Program's 1024 × 8 = 8192 fits its 32768-element buffer.
            /// </summary>
            public System.UInt32 nSampsPerChan;	               // 单通道连续扫描模式下的采样个数, 仅用于有限个数模式和连续模式, 每个通道的采样个数必须都是该值
            /// <summary>
            /// Ahead of this double sit 16 bytes of header fields, 8 × 32 = 256 bytes of CHParam
            /// and two UInt32 values, which puts it at offset 280. That is already 8-byte aligned,
            /// so no padding is inserted. Adding or removing one 4-byte field before it would add
            /// padding and move every later field.
            /// </summary>
            public Double fSampleRate;		                  //所有通道的采样率

            public System.UInt32 nRefClkSource;		          // 内部参考时钟源(ACTS4500_REFCLK_LOCAL)，外部参考时钟源(ACTS4500_RTSINN)，ACTS5211和PCIE6341不支持外部参考时钟
            public System.UInt32 nSampClkTimeBase;	          // 内部采样时钟源(ACTS4500_SAMPCLK_TIMEBASE_LOCAL)，外部采样时钟源（AI/SYNC），
            //采样时钟出PFI使能，当nSampClkTimeBase=ACTS4500_SAMPCLK_TIMEBASE_LOCAL才有效
            public System.UInt32 nSampClkTimeBaseOutEn;
            public System.UInt32 nReserved3;                  // 预留配置参数       //ACTS5210L时用于设置采样时钟是否从PFI出去

            public ACTS4500_AI_START_TRIG StartTrig;   // 起始触发参数
            public ACTS4500_AI_PAUSE_TRIG PauseTrig;   // 暂定触发参数

            /// <summary>
            /// Since zero disables output, a zero-initialised struct sends no sync pulse.
            /// </summary>
            public System.UInt32 nSyncPulseOutputEn;          // 同步脉冲输出标记, 0表示禁止输出, 1表示允许输出
            public System.UInt32 nSyncPulseSrc;               // 同步脉冲输出信号 ACTS4500_NONE表示不输出
            public Double fSyncPulseWidth;                  // 同步脉冲宽度
        }

        //
        // 暂停触发参数
        //
        public struct ACTS4500_AI_PAUSE_TRIG
        {
            /// <summary>
            /// Pause types reuse the numbers of the start types with different meanings: 1 is an
            /// analog level pause here but an analog edge start in ACTS4500_AI_START_TRIG.
            /// </summary>
            public System.UInt32 nTriggerType;        // 数字还是模拟或者是类型 ACTS4500_AI_PAUSE_TRIGTYPE_XXXXX

            /************ 用于数字和模拟触发 ****************/
            public System.UInt32 nTriggerSource;      // 模拟触发的源[0~7]==[AI0~AI7]， 0对应AI0, 7对应AI7, 数字触发的则忽略
            /************************************************/

            /************ 用于数字触发 **********************/
            public System.UInt32 nTriggerDir; 		 // 沿的类型/电平类型， 根据触发类型控制是上升沿/下降沿/电平变化沿 ACTS4500_AI_PAUSE_TRIGPOST_XXXXX
            /************************************************/

            /************ 用于模拟触发 **********************/
            // 下面两个成员只在使用模拟窗口触发时有效, 在模拟边沿触发时top代表触发电平, btm则忽略
            public float fTriggerLevelTop;         // 前触发电平(Top)
            public float fTriggerLevelBtm;         // 前触发电平(Btm)
            public System.UInt32 nTriggerSens;		 // nTriggerSens触发灵敏度范围是从1到2047,nTriggerSens越大触发灵敏度越大, 避免状态跳变的触发提示, 根据不同的设备会存在不同的灵敏度范围
            /************************************************/

            public System.UInt32 nReserved0;          // 预留配置参数
            public System.UInt32 nReserved1;          // 预留配置参数
        }

        //
        // 采样率值特性描述
        //
        public struct ACTS4500_AI_SAMP_RATE_INFO
        {
            /// <summary>
            /// The doubles come first, so this struct needs no internal padding and is 3 × 8 + 4 ×
            /// 4 = 40 bytes.
            /// </summary>
            public Double fMaxRate;          //单通道最大采样率
            public Double fMinRate;          //采样率最小值
            public Double fTimerBase;        //时基频率
            public System.UInt32 nDivideMode;      //采样时钟分频方式
            public System.UInt32 nRateType;        //采样率类型
            public System.UInt32 nReserved0;       //预留
            public System.UInt32 nReserved1;       //预留
        }

        //
        // 起始触发参数
        //
        public struct ACTS4500_AI_START_TRIG
        {
            /// <summary>
            /// Zero is ACTS4500_AI_START_TRIGTYPE_NONE, so a zero-initialised struct starts without
            /// a trigger condition.
            /// </summary>
            public System.UInt32 nTriggerType;        // 数字还是模拟或者是类型 ACTS4500_AI_START_TRIGTYPE_XXXXX

            /************ 用于数字和模拟触发 ****************/
            public System.UInt32 nTriggerSource;      // 模拟触发的源[0~7]==[AI0~AI7]， 0对应AI0, 7对应AI7, 数字触发的则忽略
            /************************************************/

            /************ 用于数字触发 **********************/
            public System.UInt32 nTriggerDir; 		 // 沿的类型/电平类型， 根据触发类型控制是上升沿/下降沿/电平变化沿 ACTS4500_AI_START_TRIGDIR_XXXXX
            /************************************************/

            /************ 用于模拟触发 **********************/
            public float fTriggerLevelTop;	         // 起始触发电平(Top)
            public float fTriggerLevelBtm;	         // 起始触发电平(Btm)
            public System.UInt32 nTriggerSens;		 // nTriggerSens触发灵敏度范围是从1到2047,nTriggerSens越大触发灵敏度越大,避免状态跳变的触发提示,根据不同的设备会存在不同的灵敏度范围
            /************************************************/
            public System.UInt32 nDelaySamps;		 // 延时采样个数，0～65535
            public System.UInt32 nStartTrigOutputEn;  // 同步脉冲输出标记, 0表示禁止输出, 1表示允许输出
            public System.UInt32 nStartTrigOutputTerm;// 同步脉冲输出信号 ACTS4500_NONE表示不输出
            public System.UInt32 nReserved2;          // 预留配置参数
        }
        //
        // 采集系统状态参数
        //
        public struct ACTS4500_AI_STATUS
        {
            public System.UInt32 bTaskDone;                // 任务是执行完毕 TRUE FALSE
            public System.UInt32 bTriggered;		        // 任务是否开始 TRUE -- 触发  FALSE -- 未触发
            public System.UInt32 nTaskState;		        // 任务状态标记 参考硬件状态机定义
            public System.UInt32 nAvailSampsPerChan;	    // 每个通道缓冲区中的可用采样个数
            public System.UInt32 nMaxAvailSampsPerChan;	// 自任务开始, 每个通道缓冲中的最大可用采样个数(只增不减)
            public System.UInt32 nBufSampsPerChan;		    // 配置到内核中的每个通道的采样个数

            /// <summary>
            /// The six UInt32 fields before it total 24 bytes, so this 8-byte counter is aligned
            /// without padding.
            /// </summary>
            public System.UInt64 nSampsPerChanAcquired;	// 相对于采样任务开始, 所有物理通道累积采到的采样个数(通过物理通道的个数和缓冲的总容量可以算出是否发生了覆盖溢出)
            public System.UInt32 nHardOverflowCnt;		    // 硬件溢出次数
            public System.UInt32 nSoftOverflowCnt;		    // 软件溢出次数

            public System.UInt32 nInitTaskCnt;			    // 初始化任务计数  TRUE -- 初始化过了   FALSE -- 未初始化过
            public System.UInt32 nReleaseTaskCnt;		    // 释放任务 TRUE -- 释放过了    FALSE -- 未释放过

            public System.UInt32 nStartTaskCnt;		    // 启动任务 TRUE -- 启动过了    FALSE -- 未启动过
            public System.UInt32 nStopTaskCnt;			    // 停止任务 TRUE -- 启动过了    FALSE -- 未启动过

            public System.UInt32 nTransRate;			    // DMA传输速率, 单位 byte/s

            //////////////////// 通道转换过程中出现的超读错误和欠读错误
            public System.UInt32 nReserved0;              // 欠读方式 0--清零  1--保持
            public System.UInt32 nReserved1;
            public System.UInt32 nReserved2;
            public System.UInt32 nReserved3;

            public System.UInt32 nReserved4;
        }

        //
        // 模拟输入采样范围和二进制采样值对应关系描述
        //
        public struct ACTS4500_AI_VOLT_RANGE_INFO
        {
            /// <summary>
            /// Takes the ACTS4500_AI_SAMPRANGE_* codes 0 to 3.
            /// </summary>
            public System.UInt32 nSampleRange;	    //  模拟输入采样范围类型
            /// <summary>
            /// This 4-byte field brings the doubles that follow to offset 8, so no padding is
            /// needed before fMaxVolt.
            /// </summary>
            public System.UInt32 nReserved0;	//预留
            public Double fMaxVolt;		// 模拟输入范围涵盖的最大电压值
            public Double fMinVolt;		// 模拟输入范围涵盖的最小电压值
            public Double fAmplitude;		// 模拟输入范围涵盖的总电压值峰峰值

            /// <summary>
            /// For the -11 V to +11 V range, this gives fAmplitude = 22 V and fHalfOfAmp = 11 V.
            /// </summary>
            public Double fHalfOfAmp;		// 模拟输入范围涵盖的总电压峰峰值的1/2， 即负峰值绝对值
            public Double fCodeWidth;		// 一个码间的电压值(定标/线性化设计)

            public Double fOffsetVolt;		// 0码(非对称OffsetCode)所对应的电压
            public Double fOffsetCode;		// 二进制采样值码与0轴的偏移

            /// <summary>
            /// With the default ANSI character set of a struct, each char marshals as one byte, so
            /// this field takes 16 bytes, not 32.
            /// </summary>
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst = 16)]
            public char[] strDesc;		// 描述, 由系统填充， 用户无需操作
            /// <summary>
            /// Takes ACTS4500_AI_POLAR_BIPOLAR (0) or ACTS4500_AI_POLAR_UNIPOLAR (1).
            /// </summary>
            public System.UInt32 nPolarity;		// 模拟输入极性， 描述信号是单极性还是双极性

            public System.UInt32 nCodeCount;		// AD采样转换后的二进制码值个数
            public System.Int32 nMaxCode;			// 最大值 可以是正值
            public System.Int32 nMinCode;			// 最小值 可以是负值
            public System.UInt32 nReserved1;
            public System.UInt32 nReserved2;
            public System.UInt32 nReserved3;
            public System.UInt32 nReserved4;
        }

        //
        // 设备信息定义
        //
        public struct ACTS4500_DEV_INFO
        {
            public System.UInt32 nSerialCode;	// 设备序列号
            public System.UInt32 nDeviceType;	// 设备类型
            /// <summary>
            /// A System.Boolean in a marshaled struct is a 4-byte Win32 BOOL by default, which
            /// makes each entry 12 bytes.
            /// </summary>
            public System.Boolean bUsed;		// 设备是否被打开
        }
        //
        // 模块基本信息
        //
        public struct ACTS4500_MAIN_INFO
        {
            public System.UInt32 nDeviceType;		//模块类型
            public System.UInt32 nReserved0;		//预留
            public System.UInt32 nReserved1;		//预留
            public System.UInt32 nReserved2;		//预留

            /// <summary>
            /// The four UInt32 fields above total 16 bytes, so this nested struct, which holds
            /// doubles, starts 8-byte aligned without padding.
            /// </summary>
            public ACTS4500_AI_MAIN_INFO AiInfo;			//模拟输入部分对应基本信息    	
        }
    }
}
