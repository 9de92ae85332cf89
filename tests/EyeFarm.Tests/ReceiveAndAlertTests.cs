/*
 * Drives the real main window end to end. Each test creates a project on disk through the same
 * calls as File > New > Project, feeds readings to FormMainFrame.OutsideCommResults, and checks
 * the record database, the project's last-receive state, the log file and the mails that reach a
 * local SMTP listener. SmtpListener listens on a free loopback port and parses every received
 * message with MimeKit into a blocking collection. Tests drain that collection with timeouts, or
 * pump Windows messages while polling the log, because sending finishes after the triggering call
 * returns.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Infragistics.Win.UltraWinTabbedMdi;
using MimeKit;
using Xunit;

namespace EyeFarm.Tests
{
    /// <summary>
    /// A mail server on 127.0.0.1 speaking just enough SMTP for MailKit; it keeps each mail received.
    /// </summary>
    internal sealed class SmtpListener : IDisposable
    {
        /// <summary>
        /// Port 0 lets the OS pick a free port, and Port reads the one chosen once Start has run.
        /// </summary>
        private readonly TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
        public readonly BlockingCollection<MimeMessage> Mails = new BlockingCollection<MimeMessage>();
        public int Port => ((IPEndPoint)listener.LocalEndpoint).Port;

        public SmtpListener()
        {
            listener.Start();
            // Serve runs on the thread pool for the listener's lifetime.
            Task.Run(Serve);
        }
        public void Dispose() { listener.Stop(); }

        private async Task Serve()
        {
            while (true) {
                TcpClient client;
                // Stop makes the pending accept throw, and that is the only way the loop ends.
                try { client = await listener.AcceptTcpClientAsync(); } catch (Exception) { return; }
                // Connections are served one at a time, and each is closed once QUIT arrives or
                // the client disconnects.
                using (client)
                using (var reader = new StreamReader(client.GetStream(), Encoding.UTF8))
                using (var writer = new StreamWriter(client.GetStream()) { AutoFlush = true, NewLine = "\r\n" }) {
                    writer.WriteLine("220 localhost");
                    // Every command other than DATA and QUIT gets a plain 250 without being
                    // inspected.
                    for (string line; (line = reader.ReadLine()) != null && !line.StartsWith("QUIT");) {
                        if (line.StartsWith("DATA")) {
                            writer.WriteLine("354 go on");
                            var text = new StringBuilder();
                            while ((line = reader.ReadLine()) != ".") text.Append(line.StartsWith(".") ? line.Substring(1) : line).Append("\r\n");
                            // Each complete message becomes a MimeMessage that tests take with
                            // TryTake.
                            Mails.Add(MimeMessage.Load(new MemoryStream(Encoding.UTF8.GetBytes(text.ToString()))));
                        }
                        // After DATA this 250 acknowledges the whole message; otherwise it answers
                        // the command just read.
                        writer.WriteLine("250 ok");
                    }
                    writer.WriteLine("221 bye");
                }
            }
        }
    }

    /// <summary>
    /// Readings of a CO2 NAVI (N5299) project handed to FormMainFrame.OutsideCommResults, as ASyncCommRecvProc
    /// hands over a frame whose checksum is good.
    /// </summary>
    public class ReceiveAndAlertTests : IDisposable
    {
        /// <summary>
        /// The same fixed time serves as both the receive time and the device time written inside
        /// each frame, so the device clock check always passes.
        /// </summary>
        private static readonly DateTime Now = new DateTime(2024, 5, 6, 7, 8, 9);
        private readonly string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        private readonly SmtpListener smtp = new SmtpListener();
        private readonly FormMainFrame frame = new FormMainFrame();
        private readonly EyeFarmSolution project;

        /// <summary>
        /// File > New > Project as FormMainFrame runs it, opened into the main window's list.
        /// </summary>
        public ReceiveAndAlertTests()
        {
            Directory.CreateDirectory(dir);
            Program._mainFrame = frame;
            var form = new FormNewSolution { CurrentProjectLocation = dir, ProjectName = "Farm", SolutionName = "Farm",
                SelectUnit = Program.EyeFarmUnitList[0] };
            string file = string.Empty;
            // CreateSolution writes the project under dir and returns its file path through file.
            // LoadProjectSolution then opens that file into frame.LoadedSolutions, from which
            // GetActiveProject returns it.
            Assert.True(EyeFarmSolution.CreateSolution(frame, form, new SolutionExplorer(), new UltraTabbedMdiManager(), ref file));
            EyeFarmSolution.LoadProjectSolution(frame, new SolutionExplorer(), new UltraTabbedMdiManager(), file, frame.LoadedSolutions);
            project = frame.GetActiveProject();
            // Setting N5299 makes the project's code match the frames Receive builds.
            project.IdentifierCode = "N5299";
        }
        public void Dispose()
        {
            frame.LoadedSolutions.ForEach(s => s.Close());
            frame.Dispose();
            smtp.Dispose();
            Directory.Delete(dir, true);
        }

        /// <summary>
        /// Points the mail setting at the local listener's port.
        /// </summary>
        private SendMailSetting MailSetting() =>
            new SendMailSetting { Host = "127.0.0.1", Port = smtp.Port, User = "farm", Password = "pw", From = "eyefarm@example.jp", To1 = "owner@example.jp" };

        /// <summary>
        /// "N5299,100,1,100,項目1..項目6,yy/MM/dd,HH:mm:ss,CS\r\n" received at Now; 項目1 (Value0) carries value.
        /// </summary>
        private void Receive(int value)
        {
            // For value 812 the body reads N5299,100,1,100,812,2,3,4,5,6, followed by the device
            // date and time and a trailing comma. Frames.Of then appends the checksum and CR LF.
            string body = "N5299,100,1,100," + value + ",2,3,4,5,6," + Now.ToString("yy/MM/dd,HH:mm:ss", CultureInfo.InvariantCulture) + ",";
            frame.OutsideCommResults(project, Frames.Of(Now, body));
        }

        /// <summary>
        /// Reads the log as Shift_JIS, the encoding ReportFileTests reads it back in.
        /// </summary>
        private string Log() => File.ReadAllText(project.ReportFileFileName.FileName, Encoding.GetEncoding("shift_jis"));

        // Waits up to 15 s for the line, letting continuations on the window thread run meanwhile.
        private void WaitForLog(string text)
        {
            // On timeout the loop just stops without failing; callers assert on the log
            // afterwards.
            for (DateTime end = DateTime.Now.AddSeconds(15); DateTime.Now < end && !Log().Contains(text);) {
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }

        [Fact]
        public void ReadingIsStoredAndMarksTheLastReceiveTime()
        {
            Receive(812);

            var records = new EyeFarmDataSourceRecords();
            Assert.True(SQLiteAssist.FillLatestRecords(null, records, SQLiteAssist.GetDBConnectionString(
                Assist.CreateAbsolutePath(project.SolutionFilePath, project.GetRelativeRecordFileName())), true));
            Assert.Equal(Now, records.Single().MonitorTime);
            // 項目1 is Value0 and 項目6 is Value5, so the single stored row carries 812 and 6.
            Assert.Equal(new[] { 812f, 6f }, new[] { records[0].Value0, records[0].Value5 });
            Assert.True(project.LastRecvAccess);
            Assert.Equal(Now, project.LastRecvAccessTime);
        }

        [Fact]
        public void ThirdLowReadingInARowSendsOneMailUntilThreeReadingsRecover()
        {
            // Loads the alert file the new project created, swaps in a mail settings stream aimed
            // at the listener and saves it back. Then, in memory only, it enables a low alert of
            // 400 on Value0.
            string alertFile = Assist.CreateAbsolutePath(project.SolutionFilePath, project.GetRelativeAlertMailFileName());
            var alert = new XmlAlertMail();
            Assert.True(XmlAlertMail.LoadFile(null, alertFile, ref alert));
            var stream = new MemoryStream();
            SendMailSetting.Save(ref stream, MailSetting());
            alert.MailSettingData = stream;
            XmlAlertMail.SaveFile(null, alertFile, alert);
            project.UnitDataDefinitionDictionary["Value0"].LowAlertEnable = true;
            project.UnitDataDefinitionDictionary["Value0"].LowAlertSetValue = 400;

            // A reading equal to the limit counts as low. So 400 and 350 are two lows with no
            // mail, and 390 is the third and sends one.
            Receive(400);
            Receive(350);
            // A one-second wait that times out is how the test shows no mail was sent.
            Assert.False(smtp.Mails.TryTake(out _, 1000));
            Receive(390);
            Assert.True(smtp.Mails.TryTake(out MimeMessage mail, 15000));
            Assert.Equal("ハウス環境モニタソフト EyeFARMからの警報メール", mail.Subject);
            Assert.Equal("項目1 が下限警報値に達しました。", mail.TextBody.Trim());
            Assert.Equal(new[] { "owner@example.jp" }, mail.To.Mailboxes.Select(m => m.Address));

            // Still low, then two readings back in range and a low one: no mail, the alert stands.
            new[] { 300, 300, 300, 500, 500, 300, 500, 500 }.ToList().ForEach(Receive);
            // The alert stays raised through the low reading that interrupts the recovery, so no
            // second mail is sent.
            Assert.False(smtp.Mails.TryTake(out _, 1000));
            // The third reading back in range clears it; three low readings then alert again.
            new[] { 500, 300, 300, 300 }.ToList().ForEach(Receive);
            Assert.True(smtp.Mails.TryTake(out _, 15000));
            // WaitForLog pumps messages so the send's completion line can reach the log before the
            // assertion.
            WaitForLog("警報メール送信完了。");
            Assert.Contains("警報メール送信完了。", Log());
        }

        [Fact]
        public void TestMailGoesToTheAddressesAndIsLogged()
        {
            // The click's await continues on the window thread, as under Application.Run.
            SynchronizationContext testContext = SynchronizationContext.Current;
            // With this context installed, awaits in the click handler resume on this thread,
            // where DoEvents in WaitForLog runs them. The test's own context is restored
            // afterwards.
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            var dialog = new FormMailServerSetting { MailSetting = MailSetting() };
            dialog.Show();
            Application.DoEvents();
            // Answers the question "送信テストを行いますか?" and the result box with their first button, Yes and OK.
            var answer = new System.Windows.Forms.Timer { Interval = 100 };
            answer.Tick += (s, e) => {
                // The list is copied first because clicking closes forms and so changes
                // Application.OpenForms during the loop.
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                    box.Controls.OfType<Button>().First().PerformClick();
            };
            answer.Start();
            ((Button)dialog.Controls.Find("buttonSendTestMail", true).Single()).PerformClick();
            // Returns once the log shows the end-of-test line, or after 15 s.
            WaitForLog("送信テストを終了します。");
            answer.Dispose();
            dialog.Dispose();
            SynchronizationContext.SetSynchronizationContext(testContext);

            Assert.Contains("送信テストを終了します。", Log());
            // A zero timeout suffices because the log line is only awaited after the mail has been
            // sent.
            Assert.True(smtp.Mails.TryTake(out MimeMessage mail, 0));
            Assert.Equal("EyeFARMからのテストメール", mail.Subject);
            Assert.Equal("EyeFARMからのメール送信テストです。", mail.TextBody.Trim());
            Assert.Equal("eyefarm@example.jp", mail.From.Mailboxes.Single().Address);
            Assert.DoesNotContain("送信失敗", Log());
        }
    }
}
