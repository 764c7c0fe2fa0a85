namespace BlackDesertBossAlarm.Properties
{
    internal class Resources
    {
        private static readonly global::System.Resources.ResourceManager resourceMan =
            new global::System.Resources.ResourceManager("BlackDesertBossAlarm.Properties.Resources", typeof(Resources).Assembly);

        /// <summary>
        /// Base64로 변환된 알람 파일(alarms.txt)입니다.
        /// </summary>
        internal static string alarms => resourceMan.GetString("alarms");
    }
}
