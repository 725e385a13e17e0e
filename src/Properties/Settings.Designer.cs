using System;
using System.Configuration;

namespace de_rentarix_time4breax.Properties
{
    /// <summary>
    /// User-scoped settings, stored by the .NET settings provider in the user's profile.
    /// </summary>
    internal sealed class Settings : ApplicationSettingsBase
    {
        private static Settings defaultInstance = (Settings)Synchronized(new Settings());

        public static Settings Default { get { return defaultInstance; } }

        [UserScopedSetting, DefaultSettingValue("3600")] public int Work_MaxSecs { get { return (int)this["Work_MaxSecs"]; } set { this["Work_MaxSecs"] = value; } }
        [UserScopedSetting, DefaultSettingValue("600")] public int Work_Reminder_EverySecs { get { return (int)this["Work_Reminder_EverySecs"]; } set { this["Work_Reminder_EverySecs"] = value; } }
        [UserScopedSetting, DefaultSettingValue("300")] public int Work_doUltimateActionAfterSecs { get { return (int)this["Work_doUltimateActionAfterSecs"]; } set { this["Work_doUltimateActionAfterSecs"] = value; } }
        [UserScopedSetting, DefaultSettingValue("3000")] public int Pause_MinFreqSecs { get { return (int)this["Pause_MinFreqSecs"]; } set { this["Pause_MinFreqSecs"] = value; } }
        [UserScopedSetting, DefaultSettingValue("300")] public int Pause_MinLenSecs { get { return (int)this["Pause_MinLenSecs"]; } set { this["Pause_MinLenSecs"] = value; } }
        [UserScopedSetting, DefaultSettingValue("300")] public int Pause_Reminder_EverySecs { get { return (int)this["Pause_Reminder_EverySecs"]; } set { this["Pause_Reminder_EverySecs"] = value; } }
        [UserScopedSetting, DefaultSettingValue("600")] public int Pause_DoUltimateActionAfterSecs { get { return (int)this["Pause_DoUltimateActionAfterSecs"]; } set { this["Pause_DoUltimateActionAfterSecs"] = value; } }
        [UserScopedSetting, DefaultSettingValue("30")] public int FinalCountdownSecs { get { return (int)this["FinalCountdownSecs"]; } set { this["FinalCountdownSecs"] = value; } }
        [UserScopedSetting, DefaultSettingValue("3")] public int HotKey_Pause_ModKeys { get { return (int)this["HotKey_Pause_ModKeys"]; } set { this["HotKey_Pause_ModKeys"] = value; } }
        [UserScopedSetting, DefaultSettingValue("80")] public int HotKey_Pause_Key { get { return (int)this["HotKey_Pause_Key"]; } set { this["HotKey_Pause_Key"] = value; } }
        [UserScopedSetting, DefaultSettingValue("3")] public int HotKey_Work_ModKeys { get { return (int)this["HotKey_Work_ModKeys"]; } set { this["HotKey_Work_ModKeys"] = value; } }
        [UserScopedSetting, DefaultSettingValue("87")] public int HotKey_Work_Key { get { return (int)this["HotKey_Work_Key"]; } set { this["HotKey_Work_Key"] = value; } }
        [UserScopedSetting, DefaultSettingValue("1")] public int _LastRecMode { get { return (int)this["_LastRecMode"]; } set { this["_LastRecMode"] = value; } }
        [UserScopedSetting, DefaultSettingValue("True")] public bool Work_doRestrict { get { return (bool)this["Work_doRestrict"]; } set { this["Work_doRestrict"] = value; } }
        [UserScopedSetting, DefaultSettingValue("True")] public bool Work_doReminder { get { return (bool)this["Work_doReminder"]; } set { this["Work_doReminder"] = value; } }
        [UserScopedSetting, DefaultSettingValue("True")] public bool Work_Reminder_showText { get { return (bool)this["Work_Reminder_showText"]; } set { this["Work_Reminder_showText"] = value; } }
        [UserScopedSetting, DefaultSettingValue("True")] public bool Pause_doRestrict { get { return (bool)this["Pause_doRestrict"]; } set { this["Pause_doRestrict"] = value; } }
        [UserScopedSetting, DefaultSettingValue("True")] public bool Pause_doReminder { get { return (bool)this["Pause_doReminder"]; } set { this["Pause_doReminder"] = value; } }
        [UserScopedSetting, DefaultSettingValue("True")] public bool Pause_Reminder_showText { get { return (bool)this["Pause_Reminder_showText"]; } set { this["Pause_Reminder_showText"] = value; } }
        [UserScopedSetting, DefaultSettingValue("True")] public bool Security_SaveTimesOnExit { get { return (bool)this["Security_SaveTimesOnExit"]; } set { this["Security_SaveTimesOnExit"] = value; } }
        [UserScopedSetting, DefaultSettingValue("True")] public bool Security_CheckForUpdates { get { return (bool)this["Security_CheckForUpdates"]; } set { this["Security_CheckForUpdates"] = value; } }
        [UserScopedSetting, DefaultSettingValue("False")] public bool Work_Reminder_playSound { get { return (bool)this["Work_Reminder_playSound"]; } set { this["Work_Reminder_playSound"] = value; } }
        [UserScopedSetting, DefaultSettingValue("False")] public bool Work_Reminder_runProgram { get { return (bool)this["Work_Reminder_runProgram"]; } set { this["Work_Reminder_runProgram"] = value; } }
        [UserScopedSetting, DefaultSettingValue("False")] public bool Work_doUltimateAction { get { return (bool)this["Work_doUltimateAction"]; } set { this["Work_doUltimateAction"] = value; } }
        [UserScopedSetting, DefaultSettingValue("False")] public bool Pause_Reminder_playSound { get { return (bool)this["Pause_Reminder_playSound"]; } set { this["Pause_Reminder_playSound"] = value; } }
        [UserScopedSetting, DefaultSettingValue("False")] public bool Pause_Reminder_runProgram { get { return (bool)this["Pause_Reminder_runProgram"]; } set { this["Pause_Reminder_runProgram"] = value; } }
        [UserScopedSetting, DefaultSettingValue("False")] public bool Pause_DoUltimateAction { get { return (bool)this["Pause_DoUltimateAction"]; } set { this["Pause_DoUltimateAction"] = value; } }
        [UserScopedSetting, DefaultSettingValue("False")] public bool useCustomizedHotKeys { get { return (bool)this["useCustomizedHotKeys"]; } set { this["useCustomizedHotKeys"] = value; } }
        [UserScopedSetting, DefaultSettingValue("False")] public bool Security_HideExitButtons { get { return (bool)this["Security_HideExitButtons"]; } set { this["Security_HideExitButtons"] = value; } }
        [UserScopedSetting, DefaultSettingValue("False")] public bool Security_HideViewLogButtons { get { return (bool)this["Security_HideViewLogButtons"]; } set { this["Security_HideViewLogButtons"] = value; } }
        [UserScopedSetting, DefaultSettingValue("False")] public bool Security_MakeInvisible { get { return (bool)this["Security_MakeInvisible"]; } set { this["Security_MakeInvisible"] = value; } }
        [UserScopedSetting, DefaultSettingValue("False")] public bool Security_isPasswordRequired { get { return (bool)this["Security_isPasswordRequired"]; } set { this["Security_isPasswordRequired"] = value; } }
        [UserScopedSetting, DefaultSettingValue("False")] public bool _FirstConfigFinnished { get { return (bool)this["_FirstConfigFinnished"]; } set { this["_FirstConfigFinnished"] = value; } }
        [UserScopedSetting, DefaultSettingValue("Time for a break: your work time is over.")] public string Work_Reminder_showTextMessage { get { return (string)this["Work_Reminder_showTextMessage"]; } set { this["Work_Reminder_showTextMessage"] = value; } }
        [UserScopedSetting, DefaultSettingValue("Please take a pause now.")] public string Pause_Reminder_showTextMessage { get { return (string)this["Pause_Reminder_showTextMessage"]; } set { this["Pause_Reminder_showTextMessage"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")] public string Work_Reminder_playSoundPath { get { return (string)this["Work_Reminder_playSoundPath"]; } set { this["Work_Reminder_playSoundPath"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")] public string Work_Reminder_runProgramPath { get { return (string)this["Work_Reminder_runProgramPath"]; } set { this["Work_Reminder_runProgramPath"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")] public string Pause_Reminder_playSoundPath { get { return (string)this["Pause_Reminder_playSoundPath"]; } set { this["Pause_Reminder_playSoundPath"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")] public string Pause_Reminder_runProgramPath { get { return (string)this["Pause_Reminder_runProgramPath"]; } set { this["Pause_Reminder_runProgramPath"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")] public string Security_PasswordSHA1 { get { return (string)this["Security_PasswordSHA1"]; } set { this["Security_PasswordSHA1"] = value; } }
        [UserScopedSetting, DefaultSettingValue("Lock workstation [LOCK]")] public string Work_doUltimateActionMode { get { return (string)this["Work_doUltimateActionMode"]; } set { this["Work_doUltimateActionMode"] = value; } }
        [UserScopedSetting, DefaultSettingValue("Lock workstation [LOCK]")] public string Pause_DoUltimateActionMode { get { return (string)this["Pause_DoUltimateActionMode"]; } set { this["Pause_DoUltimateActionMode"] = value; } }
        // the update server's version file, the same for all users
        [ApplicationScopedSetting, DefaultSettingValue("http://localhost:8000/version.txt")] public string UpdateCheckUrl { get { return (string)this["UpdateCheckUrl"]; } }
        [UserScopedSetting, DefaultSettingValue("2000-01-01")] public DateTime _RT_Start { get { return (DateTime)this["_RT_Start"]; } set { this["_RT_Start"] = value; } }
        [UserScopedSetting, DefaultSettingValue("00:00:00")] public TimeSpan _RT_Cum { get { return (TimeSpan)this["_RT_Cum"]; } set { this["_RT_Cum"] = value; } }
        [UserScopedSetting, DefaultSettingValue("00:00:00")] public TimeSpan _RT_Tot { get { return (TimeSpan)this["_RT_Tot"]; } set { this["_RT_Tot"] = value; } }
        [UserScopedSetting, DefaultSettingValue("00:00:00")] public TimeSpan _WT_Cum { get { return (TimeSpan)this["_WT_Cum"]; } set { this["_WT_Cum"] = value; } }
        [UserScopedSetting, DefaultSettingValue("00:00:00")] public TimeSpan _WT_Tot { get { return (TimeSpan)this["_WT_Tot"]; } set { this["_WT_Tot"] = value; } }
        [UserScopedSetting, DefaultSettingValue("00:00:00")] public TimeSpan _PT_Cum { get { return (TimeSpan)this["_PT_Cum"]; } set { this["_PT_Cum"] = value; } }
        [UserScopedSetting, DefaultSettingValue("00:00:00")] public TimeSpan _PT_Tot { get { return (TimeSpan)this["_PT_Tot"]; } set { this["_PT_Tot"] = value; } }
    }
}
