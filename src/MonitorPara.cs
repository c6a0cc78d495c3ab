/*
 * Gathers monitoring flags and counters into one object with public, writable fields.
 * MonitorRefreshSucceFlag is the only flag that starts true; all the others start false or 0.
 */
namespace DLC02
{
    public class MonitorPara
    {
        public bool MonitorThreadStatFlag = false;
        public bool MonitorThreadStatFlag_Save = false;
        public bool MonitorRefreshSucceFlag = true;
        public bool TimeAvireFlag = false;
        public byte MonitorTimeCat = 0;
        public byte RefreshMonitorCnt = 0;
        public bool MonitorRecThreadRunStateFlag = false;
        public bool StartMonitorDealFlag = false;
        public bool IsBackGroundWorkFlag = false;
        public bool McuAutoReplyData = false;

        public bool isConnect;
    }
}
