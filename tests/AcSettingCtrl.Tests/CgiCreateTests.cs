/*
 * Tests for CgiCreate, which turns a DevSettingData's flagged property slots into CGI send entries
 * (type, path and URL-encoded parameters) and appends them to m_CgiSendTable. Each test builds a
 * device with the Camera helper, sets values with their change flags, runs CgiCreateProc or
 * CgiCreateProc_Maintenance, and checks the table. The constructor loads the CGI tables into a
 * fresh CgiCreate, and xUnit builds a new class instance for every test. The last test checks
 * ItemWordCtrl, which maps localized item strings back to their numeric values.
 */
using System;
using System.Collections.Generic;
using Lorvolin.Bus.AdminConsole.AcCommon.SystemAdmin;
using Lorvolin.Bus.AdminConsole.AcSettingCtrl;
using Lorvolin.Bus.AdminConsole.AcSettingCtrl.Properties;
using Xunit;

namespace AcSettingCtrl.Tests
{
    public class CgiCreateTests
    {
        private readonly CgiCreate cgi = new CgiCreate();

        public CgiCreateTests() { CgiTableLoader.Load(cgi); }

        /// <summary>the caller's part: model, wireless model type, channels, admin user/password slots</summary>
        private static DevSettingData Camera(int model, int channels)
        {
            var dev = new DevSettingData { m_ModelNo = model, m_ModelType = 1, m_ChannelNum = channels };
            dev.m_PropertyValue[15] = "admin";
            dev.m_PropertyValue[16] = "admin1234";
            return dev;
        }

        /// <summary>
        /// Writes the value and its change flag together; the first test shows that a slot whose
        /// flag is false produces no parameter.
        /// </summary>
        private static void Set(DevSettingData dev, ePropertyID id, object value, bool changed)
        {
            dev.m_PropertyValue[(int)id] = value;
            dev.m_ValueChangeFlag[(int)id] = changed;
        }

        [Fact]
        public void ChangedSettingYieldsItsCommandAndUnchangedNone()
        {
            var dev = Camera((int)eModelNo.SC_HD50, 1);
            Set(dev, ePropertyID.Cli_CameraName, "Gate 1", true);
            Set(dev, ePropertyID.Cli_PublicZone, 1, true);
            // Location has a value but no change flag, so the expected parameter string leaves it
            // out.
            Set(dev, ePropertyID.Cli_Location, "Lobby", false);

            Assert.True(cgi.CgiCreateProc(ref dev));

            var send = Assert.Single(dev.m_CgiSendTable);
            Assert.Equal((int)FuncCGI.CameraCGI, send.CGIType);
            Assert.Equal("/cgi-bin/camera", send.CGIName);
            // Both changed settings go into one command, joined with '&'; the space in "Gate 1" is
            // form-encoded as '+'.
            Assert.Equal("camera_name=Gate+1&public_zone=1", send.CGIParm);
            Assert.False(dev.m_AdminRegistFlag);
        }

        [Fact]
        public void FourthLiveRecStartOptionIsSentUnderItsOwnName()
        {
            var dev = Camera((int)eModelNo.SC_HD50, 1);
            // CndeSettingIndex values index the same m_PropertyValue and m_ValueChangeFlag arrays
            // as ePropertyID.
            dev.m_PropertyValue[(int)CndeSettingIndex.LiveRecStartFTPOpt4] = "tok4";
            dev.m_ValueChangeFlag[(int)CndeSettingIndex.LiveRecStartFTPOpt4] = true;

            Assert.True(cgi.CgiCreateProc(ref dev));

            var send = Assert.Single(dev.m_CgiSendTable);
            Assert.Equal("live_rec_start_ftpopt4=tok4", send.CGIParm);
        }

        [Fact]
        public void LiveRecStopOptionsAreSentUnderTheirOwnNames()
        {
            var dev = Camera((int)eModelNo.SC_HD50, 1);
            foreach (var opt in new[] { CndeSettingIndex.LiveRecStopFTPOpt1, CndeSettingIndex.LiveRecStopFTPOpt2, CndeSettingIndex.LiveRecStopFTPOpt3 })
            {
                dev.m_PropertyValue[(int)opt] = opt.ToString();
                dev.m_ValueChangeFlag[(int)opt] = true;
            }

            Assert.True(cgi.CgiCreateProc(ref dev));

            var send = Assert.Single(dev.m_CgiSendTable);
            Assert.Equal("live_rec_stop_ftpopt1=LiveRecStopFTPOpt1&live_rec_stop_ftpopt2=LiveRecStopFTPOpt2&live_rec_stop_ftpopt3=LiveRecStopFTPOpt3", send.CGIParm);
        }

        [Fact]
        public void MultiSensorModelYieldsOneCommandPerChangedChannel()
        {
            var dev = Camera((int)ModelCamera.model_350, 3);
            // Per-channel values live in the two-dimensional _Ch arrays indexed [channel,
            // property]. Channel indexes 0 and 2 must become the suffixes _ch1 and _ch3, with one
            // send entry each, in channel order.
            dev.m_PropertyValue_Ch[0, (int)ePropertyID_Ch.Cli_PublicZone] = 1;
            dev.m_ValueChangeFlag_Ch[0, (int)ePropertyID_Ch.Cli_PublicZone] = true;
            dev.m_PropertyValue_Ch[2, (int)ePropertyID_Ch.Cli_ImageRotation] = 1;
            dev.m_ValueChangeFlag_Ch[2, (int)ePropertyID_Ch.Cli_ImageRotation] = true;

            Assert.True(cgi.CgiCreateProc(ref dev));

            Assert.Equal(new[] { "public_zone_ch1=1", "image_rotation_ch3=1" },
                dev.m_CgiSendTable.ConvertAll(s => s.CGIParm));
        }

        [Fact]
        public void MaintenanceRunsOnlyTheOrderedActions()
        {
            // Maintenance uses only the model type, so the Camera helper is not used. Every
            // AcAdSettingProperty slot is set to 0 first. Only the two slots set to
            // INPUTVALUE_NO_CHANGE must yield commands: restart first, then advertise.
            var dev = new DevSettingData { m_ModelType = 1 };
            foreach (AcAdSettingProperty p in Enum.GetValues(typeof(AcAdSettingProperty)))
            {
                dev.m_PropertyValue[(int)p] = 0;
            }
            dev.m_PropertyValue[(int)AcAdSettingProperty.RESTART_EXEC] = (int)GMachineEventClass.INPUTVALUE_NO_CHANGE;
            dev.m_PropertyValue[(int)AcAdSettingProperty.SEND_ADVERTISE] = (int)GMachineEventClass.INPUTVALUE_NO_CHANGE;

            Assert.True(cgi.CgiCreateProc_Maintenance(ref dev));

            Assert.Equal(new[] { "/cgi-bin/maintenance?restart=1", "/cgi-bin/advertise?advertise=1" },
                dev.m_CgiSendTable.ConvertAll(s => s.CGIName + "?" + s.CGIParm));
        }

        [Fact]
        public void DateTimeCommandGoesFirst()
        {
            var dev = Camera((int)eModelNo.SC_HD50, 1);
            Set(dev, ePropertyID.Cli_CameraName, "Gate", true);
            Assert.True(cgi.CgiCreateProc(ref dev));
            // Slot 274 is flagged after the camera-name entry has been built.
            // CreateCgiTextDateTime must return 0 and insert its entry at index 0, which gives two
            // entries. The entry must hold an 8-digit date, a 6-digit time and time_adjust=1.
            dev.m_ValueChangeFlag[274] = true;

            Assert.Equal(0, cgi.CreateCgiTextDateTime(ref dev));

            Assert.Equal(2, dev.m_CgiSendTable.Count);
            Assert.Matches(@"^date=\d{8}&time=\d{6}&time_adjust=1$", dev.m_CgiSendTable[0].CGIParm);
        }

        [Fact]
        public void ValueOutsideTheTableFailsAndEmptySlotIsSkipped()
        {
            var dev = Camera((int)eModelNo.SC_HD50, 1);
            // 7 is not in public zone's value table, so the whole run returns false.
            Set(dev, ePropertyID.Cli_PublicZone, 7, true);
            Assert.False(cgi.CgiCreateProc(ref dev));

            dev = Camera((int)eModelNo.SC_HD50, 1);
            // A null value and an empty string both count as nothing to send, even though they are
            // flagged: the run succeeds with an empty table.
            Set(dev, ePropertyID.Cli_PublicZone, null, true);
            Set(dev, ePropertyID.Cli_CameraName, "", true);
            Assert.True(cgi.CgiCreateProc(ref dev));
            Assert.Empty(dev.m_CgiSendTable);
        }

        [Fact]
        public void ItemWordMapsLocalizedStringToValue()
        {
            // The ePropertyID number is cast through int and reused as a DeviceProperty key.
            var prop = (DevSettingData.DeviceProperty)(int)ePropertyID.Cli_Language_Connection;
            var words = new ItemWordCtrl();
            words.PropertyString[prop] = new List<LanguageItemInfo> { new LanguageItemInfo("日本語", 0), new LanguageItemInfo("English", 1) };
            int value = -1;

            Assert.True(words.GetItemStringValue(prop, "English", ref value));
            Assert.Equal(1, value);
            // 範囲外の値・表にない項目
            var range = new Dictionary<int, List<int>> { { (int)prop, new List<int> { 0 } } };
            Assert.False(words.GetItemStringValue(prop, "English", range, ref value));
            Assert.False(words.GetItemStringValue(DevSettingData.DeviceProperty.DP_MAX, "English", ref value));
        }
    }
}
