/*
 * Runs one acquisition demo against the ACTS4500 interop layer: it opens device 0, fills the
 * static AIParam struct for all 8 channels, and initializes the task once. It then loops, each
 * round starting the task, sending a soft trigger, reading 1024 samples per channel, printing the
 * first 64 scans and stopping the task, until a key is pressed. After an init failure or the end
 * of the loop, the task is released and the device closed; only a failed open returns early.
 */
using System;
using System.Runtime.InteropServices;

namespace Sys
{
    class Program
    {
        [DllImport("msvcrt.dll")]  //等待键盘输入
        public static extern Int32 _getch();

        [DllImport("msvcrt.dll")]  //测试当前键盘是否被按下
        public static extern Int32 _kbhit();
        public static ACTS4500.ACTS4500_AI_PARAM AIParam;

        static void Main(string[] args)
        {
            // The array must hold 8 entries to match the SizeConst of 8 that the struct declares
            // for marshalling CHParam.
            AIParam.CHParam = new ACTS4500.ACTS4500_AI_CH_PARAM[ACTS4500.ACTS4500_AI_MAX_CHANNELS];
            IntPtr hDevice;
            // 8 channels times 1024 samples is 8192 values per read, well within the 32768 slots.
            double[] fDataBuff = new double[32768];//存放采集数据的buffer
            UInt32 nSampsPerChanRead = 0;//获取到的数据个数
            // Passed to ReadAnalog, whose header gives the unit as milliseconds.
            double fTimeout = 10.0;//采样超时时间

            //打开设备,nSerialNumber为高16bit对应的硬件Y号
            hDevice = ACTS4500.ACTS4500_DeviceOpen(0);
            //判断创建设备是否成功
            if (hDevice == IntPtr.Zero)
            {
                Console.WriteLine("创建设备失败！");
                _getch();
                return;
            }
            // Matches the 8 channels enabled in the loop below; the header allows 1 to 8.
            AIParam.nSampChanCount = ACTS4500.ACTS4500_AI_MAX_CHANNELS;//最大通道数，这里为8路
            AIParam.nSampleSignal = ACTS4500.ACTS4500_AI_SAMPSIGNAL_AI;//AI 实测
            
            for (UInt32 i = 0; i < ACTS4500.ACTS4500_AI_MAX_CHANNELS; i++)
            {
                //设置通道参数
                AIParam.CHParam[i].bChannelEn = 1;   //1:使能 0:不使能
                AIParam.CHParam[i].nSampleRange = ACTS4500.ACTS4500_AI_SAMPRANGE_N11_P11V;//设置采样范围为-11~11V
                // The header requires every channel to use the same reference ground, so each
                // channel gets PDIFF.
                AIParam.CHParam[i].nRefGround = ACTS4500.ACTS4500_AI_REFGND_PDIFF;//伪差分
                AIParam.CHParam[i].nCoupling = ACTS4500.ACTS4500_AI_CPLG_DC;//耦合方式为直流
                AIParam.CHParam[i].bIEPEEn = 0;//不使能IEPE供电
                AIParam.CHParam[i].nReserved0 = 0;//保留，填0
                AIParam.CHParam[i].nReserved1 = 0;//保留，填0
                AIParam.CHParam[i].nReserved2 = 0;//保留，填0
            }


            // Each start acquires nSampsPerChan samples per channel, the same 1024 that ReadAnalog
            // requests below.
            AIParam.nSampleMode = ACTS4500.ACTS4500_AI_SAMPMODE_FINITE; //采样模式为有限采样模式
            AIParam.nSampsPerChan = 1024;//每通道采样点数
            AIParam.fSampleRate = 25000;//单路采样率AI0 采样率，单位kS/s

            AIParam.nRefClkSource = ACTS4500.ACTS4500_REFCLK_LOCAL;//参考时钟:本地时钟
            AIParam.nSampClkTimeBase = ACTS4500.ACTS4500_SAMPCLK_TIMEBASE_LOCAL;//采样时钟源:本地时钟
            AIParam.nSampClkTimeBaseOutEn = 0;//采样时钟PFI使能，ACTS5210L时用于设置采样时钟是否从PFI出去

            // With type NONE, the source, direction, level and sensitivity fields below matter
            // only for the analog or digital trigger types.
            AIParam.StartTrig.nTriggerType = ACTS4500.ACTS4500_AI_START_TRIGTYPE_NONE;//软触发
            AIParam.StartTrig.nTriggerSource = ACTS4500.ACTS4500_AI_TRIGSRC_AI0;//触发源选择AI0
            AIParam.StartTrig.nTriggerDir = ACTS4500.ACTS4500_AI_START_TRIGDIR_FALLING;//下降沿触发
            AIParam.StartTrig.fTriggerLevelTop = (float)0.5;//上触发电平防抖
            AIParam.StartTrig.fTriggerLevelBtm = (float)(-0.5);//下触发电平防抖
            AIParam.StartTrig.nTriggerSens = 1;

            AIParam.PauseTrig.nTriggerType = ACTS4500.ACTS4500_AI_PAUSE_TRIGTYPE_NONE;//不设置暂停触发
            AIParam.PauseTrig.fTriggerLevelTop = (float)0.5;  //电平防抖
            AIParam.PauseTrig.fTriggerLevelBtm = (float)(-0.5);//电平防抖
            AIParam.PauseTrig.nTriggerSens = 1;

            // 配置参数并判断是否成功
            if (!ACTS4500.ACTS4500_AI_InitTask(hDevice, ref AIParam))
            {
                Console.WriteLine("初始化失败");
                _getch();
            }
            else
            {
                //循环执行采集
                while (!Convert.ToBoolean(_kbhit()))
                {
                    if (!ACTS4500.ACTS4500_AI_StartTask(hDevice))//启动任务
                    {
                        Console.WriteLine("开始任务失败");
                        _getch();
                        break;
                    }
                    //ACTS4500_AI_SendSoftTrig如果设置的是硬件触发(无论什么采集模式)，软件是无法触发的
                    if (!ACTS4500.ACTS4500_AI_SendSoftTrig(hDevice))//发送软件触发
                    {
                        Console.WriteLine("发送软件触发");
                        _getch();
                        break;
                    }
                    //读取数据
                    if (!ACTS4500.ACTS4500_AI_ReadAnalog(hDevice, fDataBuff, 1024, ref nSampsPerChanRead, fTimeout, ACTS4500.ACTS4500_FILLMODE_GroupByScanNumber))
                    {
                        Console.WriteLine("读取数据失败");
                        _getch();
                    }
                    else
                    {
                        //显示采集数据
                        for (UInt32 j = 0; j < 64; j++)
                        {
                            for (int i = 0; i < ACTS4500.ACTS4500_AI_MAX_CHANNELS; i++)
                            {
                                Console.WriteLine("[AI{0}]={1}(V)   ",i, fDataBuff[i+j*AIParam.nSampChanCount].ToString("0.0000"));
                            }
                            Console.WriteLine("");
                        }
                        if(Convert.ToBoolean(_kbhit()))
                            break;
                    }
                    // Stopping here lets the next round call StartTask again on the same
                    // initialized task.
                    if (!ACTS4500.ACTS4500_AI_StopTask(hDevice))//停止任务
                    {
                        Console.WriteLine("停止采集任务失败");
                        _getch();
                    }
                }
            }
            if (!ACTS4500.ACTS4500_AI_ReleaseTask(hDevice))//释放任务资源
            {
                Console.WriteLine("释放采集任务失败");
                _getch();
            }
            // Closed last, since ReleaseTask above still uses the handle.
            ACTS4500.ACTS4500_DeviceClose(hDevice);//关闭设备
        }
    }
}
