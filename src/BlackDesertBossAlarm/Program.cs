/*
 * Starts the Windows Forms app with Form1 and offers two helpers that decode the Base64 text in
 * Resources.alarms and write the bytes to fileName under the startup folder, logging to the
 * console. One writes with File.WriteAllBytes and reports size and contents; the other also logs
 * the Base64 input, its decoded text and any previous file contents before overwriting. Both catch
 * every exception and only print its message.
 */
using BlackDesertBossAlarm.Properties;
using System;
using System.Windows.Forms;

namespace BlackDesertBossAlarm
{
    static class Program
    {
        /// <summary>
        /// 해당 애플리케이션의 주 진입점입니다.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            // Must run before the first window is created, or it throws InvalidOperationException.
            Application.SetCompatibleTextRenderingDefault(false);
            // Blocks until Form1 closes.
            Application.Run(new Form1());
        }
        public static void CopyResourceFileAndPrintSize(string fileName)
        {
            Console.WriteLine("CopyResourceFile()");

            try
            {
                // If fileName is an absolute path, Path.Combine returns it unchanged instead of
                // placing it under the startup folder.
                string outputPath = System.IO.Path.Combine(Application.StartupPath, fileName);
                string base64String = Resources.alarms; // Base64 문자열로 변환된 리소스 파일

                // Invalid Base64 throws FormatException, which the catch below turns into a
                // console message.
                byte[] fileBytes = Convert.FromBase64String(base64String);

                System.IO.File.WriteAllBytes(outputPath, fileBytes);

                Console.WriteLine("리소스 파일 복사 완료");
                System.IO.FileInfo fileInfo = new System.IO.FileInfo(outputPath);
                Console.WriteLine($"복사된 파일 크기: {fileInfo.Length} bytes");

                string fileContent = System.IO.File.ReadAllText(outputPath);
                Console.WriteLine("파일 내용:" + "\n" + fileContent);
            }
            catch (Exception ex)
            {
                Console.WriteLine("리소스 파일 복사 중 오류가 발생했습니다: " + ex.Message);
            }
        }
        public static void CopyResourceFile(string fileName)
        {
            Console.WriteLine("CopyResourceFile()");

            try
            {
                string outputPath = System.IO.Path.Combine(Application.StartupPath, fileName);
                string base64String = Resources.alarms; // Base64 문자열로 변환된 리소스 파일

                byte[] fileBytes = Convert.FromBase64String(base64String);

                Console.WriteLine("Output Path: " + outputPath);
                Console.WriteLine("Base64 String: " + base64String);
                // Bytes that are not valid UTF-8 print as replacement characters.
                Console.WriteLine("Decoded Bytes: " + System.Text.Encoding.UTF8.GetString(fileBytes));

                // 파일이 이미 존재한다면 내용을 출력
                if (System.IO.File.Exists(outputPath))
                {
                    Console.WriteLine("기존 파일 내용:");
                    Console.WriteLine(System.IO.File.ReadAllText(outputPath));
                }

                // 파일 쓰기
                using (var fileStream = new System.IO.FileStream(outputPath, System.IO.FileMode.Create, System.IO.FileAccess.Write))
                {
                    fileStream.Write(fileBytes, 0, fileBytes.Length);
                }

                Console.WriteLine("리소스 파일 복사 완료");
                Console.WriteLine("새로운 파일 내용:");
                Console.WriteLine(System.IO.File.ReadAllText(outputPath));
            }
            catch (Exception ex)
            {
                Console.WriteLine("리소스 파일 복사 중 오류가 발생했습니다: " + ex.Message);
            }
        }
    }
}
