/*
 * Tests that the Program copy helpers write the decoded alarm resource and print the expected
 * console messages, including an error message for an unreachable path. They also test that Form1
 * recreates alarms.txt and lists its lines.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using BlackDesertBossAlarm.Properties;
using Xunit;

namespace BlackDesertBossAlarm.Tests
{
    public class ProgramTests
    {
        const string Error = "리소스 파일 복사 중 오류가 발생했습니다: ";
        /// <summary>
        /// Every copied file is compared byte for byte with this resource after Base64 decoding.
        /// </summary>
        static readonly byte[] Alarms = Convert.FromBase64String(Resources.alarms);

        static string Output(Action action)
        {
            var output = new StringWriter();
            // The redirect is not undone, so later console writes in this process also go to this
            // buffer.
            Console.SetOut(output);
            action();
            return output.ToString();
        }

        static string PathOf(string fileName) => Path.Combine(Application.StartupPath, fileName);

        [Fact]
        public void CopyResourceFilePrintsOldTextAndReplacesIt()
        {
            File.WriteAllText(PathOf("old.txt"), "예전 알람");

            var output = Output(() => Program.CopyResourceFile("old.txt"));

            Assert.Contains("기존 파일 내용:" + Environment.NewLine + "예전 알람", output);
            Assert.Equal(Alarms, File.ReadAllBytes(PathOf("old.txt")));
            // The missing directory is expected to make the copy fail, so the error prefix must
            // appear.
            Assert.Contains(Error, Output(() => Program.CopyResourceFile("missing/old.txt")));
        }

        [Fact]
        public void CopyResourceFileAndPrintSizeGivesRealSize()
        {
            // Deleting first makes sure the printed size describes freshly written bytes.
            File.Delete(PathOf("new.txt"));

            var output = Output(() => Program.CopyResourceFileAndPrintSize("new.txt"));

            Assert.Equal(Alarms, File.ReadAllBytes(PathOf("new.txt")));
            Assert.Contains($"복사된 파일 크기: {Alarms.Length} bytes", output);
            Assert.Contains(Error, Output(() => Program.CopyResourceFileAndPrintSize("missing/new.txt")));
        }

        [Fact]
        public void Form1ListsShippedAlarms()
        {
            // Removing the file makes the constructor rebuild it from the resource.
            File.Delete(PathOf("alarms.txt"));

            var listBox = (ListBox)new Form1().Controls[0];

            // Trimming trailing newlines avoids expecting an empty final item.
            var lines = Encoding.UTF8.GetString(Alarms).TrimEnd('\n').Split('\n');
            Assert.Equal(lines, listBox.Items.Cast<string>());
        }
    }
}
