using System;
using Remote.Contract.Enums;

namespace Remote.Model
{
    /// <summary>
    /// 员工监控Data实体
    /// </summary>
    public class EmployeeMonitorDataModel
    {
        /// <summary>
        /// Only the fields below are copied by Convert. ManagerId is not carried into
        /// EmployeeMonitorModel.
        /// </summary>
        public int EmployeeId
        {
            get;
            set;
        }


        public int ManagerId
        {
            get;
            set;
        }

        public int GroupId
        {
            get;
            set;
        }

        public String Position
        {
            get;
            set;
        }
        public string IP
        {
            get;
            set;
        }

        public String OS
        {
            get;
            set;
        }

        public String UserName
        {
            get;
            set;
        }
        /// <summary>
        /// Copied verbatim into EmployeeMonitorModel.MonitorWeekDays. No format is parsed or
        /// checked here.
        /// </summary>
        public String MonitorWeekDays
        {
            get;
            set;
        }

        public Boolean HasLoopVideo
        {
            get;
            set;
        }

        public Boolean HasVideoAlways
        {
            get;
            set;
        }

        public int VideoInDiskDays
        {
            get;
            set;
        }

        /// <summary>
        /// The four VideoHour/VideoMinute values are plain ints with no range check here. Convert
        /// passes them on unchanged.
        /// </summary>
        public int VideoHourFrom
        {
            get;
            set;
        }

        public int VideoHourEnd
        {
            get;
            set;
        }

        public int VideoMinuteFrom
        {
            get;
            set;
        }

        public int VideoMinuteEnd
        {
            get;
            set;
        }

        public int VideoMinute
        {
            get;
            set;
        }

        public MonitorVedioType VideoType
        {
            get;
            set;
        }

        public MonitorAudioType AudioType
        {
            get;
            set;
        }

        public String VideoPath
        {
            get;
            set;
        }

        public Boolean HasLoopImg
        {
            get;
            set;
        }

        public int ImgInDiskDays
        {
            get;
            set;
        }

        public int ImgSecond
        {
            get;
            set;
        }

        public String ImgPath
        {
            get;
            set;
        }

        /// <summary>
        /// Splits the flat record into a nested EmployeeMonitorModel. Video fields go to VideoModel
        /// and screenshot fields go to ImgModel. Each call builds new EmployeeImgModel and
        /// EmployeeRecordModel instances, so changing the result does not touch this object.
        /// Strings are shared by reference, which is harmless because strings are immutable.
        /// </summary>
        public EmployeeMonitorModel Convert()
        {
            EmployeeMonitorModel monitorModel = new EmployeeMonitorModel
            {
                EmployeeId = EmployeeId,
                GroupId = GroupId,
                ImgModel = new EmployeeImgModel
                {
                    HasLoopImg = HasLoopImg,
                    ImgInDiskDays = ImgInDiskDays,
                    ImgSecond = ImgSecond,
                    ImgPath = ImgPath
                },
                IP = IP,
                MonitorWeekDays = MonitorWeekDays,
                OS = OS,
                Position = Position,
                UserName = UserName,
                VideoModel = new EmployeeRecordModel
                   {
                        AudioType =AudioType,
                        HasLoopVideo =HasLoopVideo,
                        HasVideoAlways =HasVideoAlways,
                        VideoHourEnd =VideoHourEnd,
                        VideoHourFrom =VideoHourFrom,
                        VideoInDiskDays = VideoInDiskDays,
                        VideoMinute =VideoMinute,
                        VideoMinuteEnd =VideoMinuteEnd,
                        VideoMinuteFrom =VideoMinuteFrom,
                        VideoType =VideoType,
                        VideoPath=VideoPath
                   }
            };
            return monitorModel;
        }
    }

    /// <summary>
    /// 录屏设置
    /// </summary>
    public class EmployeeRecordModel
    {
        public Boolean HasLoopVideo
        {
            get;
            set;
        }

        public Boolean HasVideoAlways
        {
            get;
            set;
        }

        public int VideoInDiskDays
        {
            get;
            set;
        }

        public int VideoHourFrom
        {
            get;
            set;
        }

        public int VideoHourEnd
        {
            get;
            set;
        }

        public int VideoMinuteFrom
        {
            get;
            set;
        }

        public int VideoMinuteEnd
        {
            get;
            set;
        }

        public int VideoMinute
        {
            get;
            set;
        }

        public MonitorVedioType VideoType
        {
            get;
            set;
        }

        public MonitorAudioType AudioType
        {
            get;
            set;
        }

        public string VideoPath
        {
            get;
            set;
        }
    }
    /// <summary>
    /// 截图设置
    /// </summary>
    public class EmployeeImgModel
    {
         public Boolean HasLoopImg
        {
            get;
            set;
        }

        public int ImgInDiskDays
        {
            get;
            set;
        }

        public int ImgSecond
        {
            get;
            set;
        }

        public String ImgPath
        {
            get;
            set;
        }
    }
}
