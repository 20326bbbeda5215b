using System.Collections.Generic;
using Remote.Comm.Log;
using Remote.Contract.Enums;
using Remote.Model;
using Xunit;

namespace Remote.Tests
{
    public class ModelTests : LocalStoreTest
    {
        [Fact]
        public void CommentPrefixNamesManagerEmployeeAndOperation()
        {
            // Remark is left null and prints as nothing after "备注:".
            Employee worker = new Employee { MacAddress = "AA-01", IPAddress = "10.0.2.1" };

            // The manager name comes from CurrentManagerInfo, 张三 via LocalStoreTest.
            Assert.Equal("经理[张三]对员工[备注:,Mac地址:AA-01,IP地址:10.0.2.1]进行了设置IE首页操作。",
                OperateRecordHelper.GetCommentPrefix(worker, "SetHomePage"));
            // A third argument is put in brackets between the employee and the operation.
            Assert.Equal("经理[张三]对员工[备注:,Mac地址:AA-01,IP地址:10.0.2.1] [A9] 进行了监控设置操作。",
                OperateRecordHelper.GetCommentPrefix(worker, "MonitorSetting", "A9"));
            // The server helper builds the same text as the static one.
            Assert.Equal(OperateRecordHelper.GetCommentPrefix(worker, "MonitorSetting", "A9"),
                new OperateRecordHelperServer().GetCommentPrefix(worker, "MonitorSetting", "A9"));
            // An explicit manager name replaces the logged-in one; an unknown operation leaves
            // "进行了操作".
            Assert.Equal("经理[王五]对员工[备注:,Mac地址:AA-01,IP地址:10.0.2.1]进行了操作。",
                EmployeeLogHelper.GetCommentPrefix(worker, "NoSuchOperation", "王五"));
        }

        [Fact]
        public void EnumDescriptionsComeFromTheirAttributes()
        {
            Assert.Equal("高清", EnumHelper.GetDescript(MonitorVedioType.High));
            // An undefined value such as 9 has no field, so its description is empty.
            Assert.Equal(string.Empty, EnumHelper.GetDescript((MonitorVedioType)9));
            // Keys are the enum's integer values.
            Assert.Equal(new Dictionary<int, string> { { 0, "不录音" }, { 1, "麦克风" }, { 2, "系统声音" } },
                EnumHelper.GetDescriptDictionary(typeof(MonitorAudioType)));
            Assert.Equal(new List<string> { "流畅", "标清", "高清" }, EnumHelper.GetDescriptList(typeof(MonitorVedioType)));
        }

        [Fact]
        public void ConvertSplitsVideoAndScreenshotSettings()
        {
            EmployeeMonitorDataModel data = new EmployeeMonitorDataModel
            {
                EmployeeId = 3, ManagerId = 7, GroupId = 2, IP = "10.0.2.3", MonitorWeekDays = "1,2,3", UserName = "u",
                HasLoopVideo = true, VideoHourFrom = 9, VideoMinuteEnd = 30, VideoType = MonitorVedioType.Standard,
                AudioType = MonitorAudioType.Microphone, VideoPath = @"D:\v", ImgSecond = 15, ImgPath = @"D:\i",
            };

            EmployeeMonitorModel model = data.Convert();

            // ManagerId has no counterpart in EmployeeMonitorModel, so it is not checked.
            Assert.Equal(new object[] { 3, 2, "10.0.2.3", "1,2,3", "u" },
                new object[] { model.EmployeeId, model.GroupId, model.IP, model.MonitorWeekDays, model.UserName });
            Assert.Equal(new object[] { true, 9, 30, MonitorVedioType.Standard, MonitorAudioType.Microphone, @"D:\v" },
                new object[] { model.VideoModel.HasLoopVideo, model.VideoModel.VideoHourFrom, model.VideoModel.VideoMinuteEnd,
                    model.VideoModel.VideoType, model.VideoModel.AudioType, model.VideoModel.VideoPath });
            Assert.Equal(new object[] { 15, @"D:\i" }, new object[] { model.ImgModel.ImgSecond, model.ImgModel.ImgPath });
        }

        [Fact]
        public void EntityBecomesJson()
        {
            // Properties keep their declared order and exact names; the null IPAddress is written,
            // not dropped.
            Assert.Equal("{\"mid\":7,\"IsGD\":false,\"IPAddress\":null,\"Remark\":\"r\",\"CreateTime\":\"2026-03-01T08:00:00\"}",
                JsonHelper.ToJsonString(new Remote.Model.Log.ManagerOperateLog { mid = 7, Remark = "r", CreateTime = new System.DateTime(2026, 3, 1, 8, 0, 0) }));
        }
    }
}
