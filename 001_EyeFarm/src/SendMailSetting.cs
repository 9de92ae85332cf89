/*
 * Stores SMTP sending settings and sends mail with them. Settings are serialized with MessagePack
 * using the integer keys on each property, then encrypted with AES using the static key and IV.
 * The result is written either to a file or to a MemoryStream handed back by reference, and the
 * Load overloads reverse these steps, so they need data made with the same key, IV and key layout.
 * Both SendEmail overloads work on a clone and run connect, optional authentication, message
 * building, send and disconnect in that order, turning each failure into an Exception whose
 * Japanese message names the failing step.
 */
using MailKit;
using MailKit.Net.Smtp;
using MailKit.Security;
using MessagePack;
using MimeKit;
using System;
using System.Collections.Generic;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Threading.Tasks;

namespace EyeFarm
{
    /// <summary>
    /// Passing false means members are keyed by the integer Key attributes rather than by property
    /// names. The Key numbers therefore form the stored layout: renumbering or reusing one makes
    /// earlier saved data deserialize into the wrong properties or fail.
    /// </summary>
    [MessagePackObject(false)]
    //****************************************
    // メール送信設定クラス
    //****************************************
    public class SendMailSetting : ICloneable
    {
        // 暗号化キー
        private static byte[] __aesKey = new byte[32];

        // 暗号化IV
        private static byte[] __aesIv = new byte[16];

        //****************************************
        // ファイル保存
        //****************************************
        public static bool Save(string filePath, SendMailSetting sms)
        {
            // Returns true only after the encrypted bytes were written; any exception from
            // serialization, encryption or file I/O is caught below and yields false.
            bool results = false;

            try
            {
                // MessagePack bytes of all nine keyed properties in key order 0 to 8; this plain
                // array is what gets encrypted.
                byte[] value1 = MessagePackSerializer.Serialize(sms);

                using (AesManaged aes = new AesManaged())
                {
                    // The static key and IV are passed in explicitly, so the key the AesManaged
                    // instance generates for itself is not used, and every Save and Load must use
                    // these same arrays. AesManaged defaults to CBC with PKCS7 padding, so the
                    // output grows to the next multiple of 16 bytes: 40 serialized bytes become
                    // 48, and 48 become 64.
                    using (ICryptoTransform encryptor = aes.CreateEncryptor(__aesKey, __aesIv))
                    {
                        using (MemoryStream ms1 = new MemoryStream())
                        {
                            // 暗号化処理
                            using (CryptoStream encryptStream = new CryptoStream(ms1, encryptor, CryptoStreamMode.Write))
                            {
                                encryptStream.Write(value1, 0, value1.Length);
                                // Closing the CryptoStream writes the final padded block, so
                                // reading ms1 before this would miss it. Closing also closes ms1,
                                // which is why the bytes are then taken with ToArray, which still
                                // works on a closed MemoryStream.
                                encryptStream.Close();
                            }
                            var value2 = ms1.ToArray();

                            // ファイルに書き込む
                            using (FileStream fs = new FileStream(filePath, FileMode.Create))
                            {
                                var writer = new BinaryWriter(fs);
                                // BinaryWriter.Write(byte[]) writes the raw bytes with no length
                                // prefix, so the file holds exactly the ciphertext and Load can
                                // use the file size as its length. FileMode.Create above has
                                // already truncated any earlier file.
                                writer.Write(value2);
                                fs.Flush();
                                writer.Close();
                                fs.Close();
                            }
                            results = true;
                        }
                    }
                }
            }
            catch (Exception) { }

            return results;
        }

        //****************************************
        // メモリーストリーム保存
        //****************************************
        public static bool Save(ref MemoryStream ms, SendMailSetting sms)
        {
            // Uses the same encryption as the file Save, but puts the result into a fresh
            // MemoryStream that replaces the caller's reference instead of writing a file.
            bool results = false;

            try
            {
                byte[] value1 = MessagePackSerializer.Serialize(sms);

                using (AesManaged aes = new AesManaged())
                {
                    using (ICryptoTransform encryptor = aes.CreateEncryptor(__aesKey, __aesIv))
                    {
                        using (MemoryStream ms1 = new MemoryStream())
                        {
                            // 暗号化処理
                            using (CryptoStream encryptStream = new CryptoStream(ms1, encryptor, CryptoStreamMode.Write))
                            {
                                encryptStream.Write(value1, 0, value1.Length);
                                encryptStream.Flush();
                                encryptStream.Close();
                            }
                            var value2 = ms1.ToArray();

                            // 前回のメモリーストリーム解放
                            if (null != ms)
                            {
                                // The caller's old stream is disposed and swapped out only after
                                // encryption succeeded; if serialization or encryption throws, ms
                                // is left as it was and false is returned.
                                ms.Dispose();
                                ms = null;
                            }
                            // The new stream wraps value2 with Position 0, so it can be passed to
                            // Load or read straight away. A stream built on an array this way
                            // cannot grow if it is later written past its length.
                            ms = new MemoryStream(value2);
                            ms.Flush();

                            results = true;
                        }
                    }
                }
            }
            catch (Exception) { }

            return results;
        }

        //****************************************
        // ファイル読み込み
        //****************************************
        public static bool Load(string filePath, ref SendMailSetting sms)
        {
            // Returns true after sms was replaced by the decrypted settings. On any exception, for
            // example a missing file or data that does not decrypt or deserialize, false is
            // returned and sms keeps its old value.
            bool results = false;

            try
            {
                // The file size is read once here and used as the byte count to read; the int cast
                // assumes the file is smaller than 2 GB.
                var file = new FileInfo(filePath);
                byte[] value1 = new byte[file.Length];

                // バイナリデータを読み込む
                using (FileStream fs = new FileStream(filePath, FileMode.Open))
                {
                    var reader = new BinaryReader(fs);
                    value1 = reader.ReadBytes((int)file.Length);
                    fs.Close();
                    reader.Close();
                }

                //読み込みと書き込みに使用するバッファを作成する
                byte[] buffer = new byte[4096];

                using (AesManaged aes = new AesManaged())
                {
                    using (ICryptoTransform decryptor = aes.CreateDecryptor(__aesKey, __aesIv))
                    {
                        // The second argument makes readMs read-only; the CryptoStream pulls
                        // ciphertext from it and yields plaintext.
                        using (MemoryStream readMs = new MemoryStream(value1, false))
                        {
                            using (MemoryStream resultsMs = new MemoryStream())
                            {
                                //書き込み用のストリーム
                                using (CryptoStream cryptoReadMs = new CryptoStream(readMs, decryptor, CryptoStreamMode.Read))
                                {
                                    //デコード処理
                                    int readSize = 0;
                                    //CryptoStreamから書き込み用のストリームにデータをコピーする
                                    while ((readSize = cryptoReadMs.Read(buffer, 0, buffer.Length)) > 0)
                                    {
                                        // Copies plaintext in 4096-byte chunks until Read returns
                                        // 0. Padding is checked and stripped at the end of the
                                        // stream, so a wrong key or damaged data usually throws
                                        // here as a CryptographicException.
                                        resultsMs.Write(buffer, 0, readSize);
                                    }
                                }
                                var value2 = resultsMs.ToArray();
                                // Deserializes by the integer keys; the new object replaces
                                // whatever sms referred to, and results becomes true only if this
                                // step succeeds.
                                sms = MessagePackSerializer.Deserialize<SendMailSetting>(value2);
                                results = true;
                            }
                        }
                    }
                }
            }
            catch (Exception) { }

            return results;
        }

        //****************************************
        // メモリーストリーム読み込み
        //****************************************
        public static bool Load(MemoryStream ms, ref SendMailSetting sms)
        {
            // Uses the same decryption as the file Load, but takes the ciphertext from the whole
            // content of ms.
            bool results = false;

            try
            {
                byte[] value1 = new byte[ms.Length];
                // ToArray copies the entire stream regardless of Position, so a stream whose
                // Position was moved by earlier reads still loads in full, and ms itself is left
                // unmoved.
                value1 = ms.ToArray();

                //読み込みと書き込みに使用するバッファを作成する
                byte[] buffer = new byte[4096];

                using (AesManaged aes = new AesManaged())
                {
                    using (ICryptoTransform decryptor = aes.CreateDecryptor(__aesKey, __aesIv))
                    {
                        using (MemoryStream readMs = new MemoryStream(value1, false))
                        {
                            using (MemoryStream resultsMs = new MemoryStream())
                            {
                                //書き込み用のストリーム
                                using (CryptoStream cryptoReadMs = new CryptoStream(readMs, decryptor, CryptoStreamMode.Read))
                                {
                                    //デコード処理
                                    int readSize = 0;
                                    //CryptoStreamから書き込み用のストリームにデータをコピーする
                                    while ((readSize = cryptoReadMs.Read(buffer, 0, buffer.Length)) > 0)
                                    {
                                        resultsMs.Write(buffer, 0, readSize);
                                    }
                                }
                                var value2 = resultsMs.ToArray();
                                // As with the file Load, sms is replaced only when deserialization
                                // succeeds; ms is not disposed here.
                                sms = MessagePackSerializer.Deserialize<SendMailSetting>(value2);
                                results = true;
                            }
                        }
                    }
                }
            }
            catch (Exception) { }

            return results;
        }

        // セキュアーソケットの一覧
        public static Dictionary<SecureSocketOptions, string> SecureSocketList { get; } = new Dictionary<SecureSocketOptions, string>()
        {
            { MailKit.Security.SecureSocketOptions.None, "なし" },
            { MailKit.Security.SecureSocketOptions.StartTls, "STARTTLS"},
            { MailKit.Security.SecureSocketOptions.SslOnConnect, "SSL/TLS"},
        };

        /// <summary>
        /// Key numbers 0 to 8 fix each property's slot in the serialized data. Keep them unchanged
        /// when editing, and give any new property a number not used before.
        /// </summary>
        [Key(0)]
        // 送信メールサーバー
        public string Host { get; set; }
        /// <summary>
        /// The port is nullable. A null value passes through Save and Load but makes SendEmail fail
        /// at its int cast before connecting.
        /// </summary>
        [Key(1)]
        // 送信先ポート番号
        public int? Port { get; set; }
        [Key(2)]
        // 送信先アカウント
        public string User { get; set; }
        [Key(3)]
        // 送信先パスワード
        public string Password { get; set; }
        [Key(4)]
        // 差出人
        public string From { get; set; }
        [Key(5)]
        // あて先1
        public string To1 { get; set; }
        [Key(6)]
        // あて先2
        public string To2 { get; set; }
        [Key(7)]
        // あて先3
        public string To3 { get; set; }
        /// <summary>
        /// Stored as the SecureSocketOptions value and passed to ConnectAsync unchanged;
        /// SecureSocketList above gives display labels for None, StartTls and SslOnConnect.
        /// </summary>
        [Key(8)]
        // セキュアソケット
        public SecureSocketOptions SecureSocket { get; set; }

#pragma warning disable CA2214 // 仮想メソッドを呼び出さないでください
        /// <summary>
        /// Parameterless constructor, also chained from the copy constructor through this().
        /// </summary>
        public SendMailSetting() : base() { }
#pragma warning restore CA2214 // 仮想メソッドを呼び出さないでください

        /// <summary>
        /// Copies all nine keyed properties. A property added later must also be copied here, or
        /// Clone, and so SendEmail, will drop it.
        /// </summary>
        protected SendMailSetting(SendMailSetting source) : this()
        {
            Host = source.Host;
            Port = source.Port;
            User = source.User;
            Password = source.Password;
            SecureSocket = source.SecureSocket;
            From = source.From;
            To1 = source.To1;
            To2 = source.To2;
            To3 = source.To3;
        }

        /// <summary>
        /// Returns object, so callers cast back to SendMailSetting, as SendEmail does.
        /// </summary>
        public object Clone() { return new SendMailSetting(this); }

        //****************************************
        // メールの送信
        //****************************************
        public static async Task<bool> SendEmail(SendMailSetting sendMailSetting)
        {
            // results becomes true only after disconnect, and every failure path throws, so this
            // method either returns true or throws and never returns false.
            bool results = false;

            // Works on a copy, so changes made to the caller's object while the awaits below are
            // pending do not affect this send.
            SendMailSetting mailSetting = (SendMailSetting)sendMailSetting.Clone();

            try
            {
                // メールサーバーに接続
                using (var client = new SmtpClient())
                {
                    // MailKit takes the timeout in milliseconds, so 15000 means 15 seconds per
                    // operation.
                    client.Timeout = 15000;

                    // 接続
                    try
                    {
                        // The int cast runs inside this try. A null Port throws
                        // InvalidOperationException, which the catch below reports with the
                        // general connection-failure message.
                        await client.ConnectAsync(mailSetting.Host, (int)mailSetting.Port, mailSetting.SecureSocket);
                    }
                    catch (Exception ex)
                    {
                        // メールサーバー、ポートが未定義
                        if (ex is ArgumentNullException)
                        {
                            // ArgumentNullException and ArgumentOutOfRangeException both derive
                            // from ArgumentException. They must be tested before the
                            // ArgumentException branch, or their own messages would never be used.
                            throw new Exception("接続: 送信メールサーバーが指定されていません。");
                        }
                        // ポートの値が不正
                        else if (ex is ArgumentOutOfRangeException)
                        {
                            throw new Exception("接続: ポート番号は0～65535までの範囲で設定してください。");
                        }
                        // 引数の値が不正
                        else if (ex is ArgumentException)
                        {
                            throw new Exception("接続: 送信メールサーバー、もしくはポート番号が不正な値です。");
                        }
                        // すでに廃棄ずみ
                        else if (ex is ObjectDisposedException)
                        {
                            throw new Exception("接続: 接続は再利用できませんでした。");
                        }
                        // すでに接続されている
                        else if (ex is InvalidOperationException)
                        {
                            throw new Exception("接続: 接続できませんでした。");
                        }
                        // 非対応
                        else if (ex is NotSupportedException)
                        {
                            throw new Exception("接続: 送信メールサーバーは指定した暗号化接続に対応していません。");
                        }
                        // タイムアウトが発生
                        else if (ex is OperationCanceledException)
                        {
                            throw new Exception("接続: 送信メールサーバーの接続がキャンセルされました。");
                        }
                        // SSL通信が拒否された
                        else if (ex is MailKit.Security.SslHandshakeException)
                        {
                            throw new Exception("接続: 送信メールサーバーは指定した暗号化接続(SSL/TLS)に対応していません。");
                        }
                        // IO例外
                        else if (ex is IOException)
                        {
                            throw new Exception("接続: 送信メールサーバーへの接続で例外が発生しました。");
                        }
                        // コマンド操作が不正な値
                        else if (ex is SmtpCommandException)
                        {
                            throw new Exception("接続: 送信メールサーバーへのコマンドが不正でした。");
                        }
                        // プロトコルが不正な値
                        else if (ex is SmtpProtocolException)
                        {
                            throw new Exception("接続: 送信メールサーバーへの接続が不正でした。");
                        }
                        // サーバーが不明
                        else if (ex is System.Net.Sockets.SocketException)
                        {
                            throw new Exception("接続: ネットワークに接続していない。もしくは、送信メールサーバーは不明です。");
                        }
                        else
                        {
                            // Any other exception type is rethrown unchanged and then reaches the
                            // outer catch, which still adds the timestamp prefix.
                            throw;
                        }
                    }

                    // 認証(認証機能に対応している場合のみ認証を行なう)
                    if (client.Capabilities.HasFlag(SmtpCapabilities.Authentication))
                    {
                        // Authentication runs only when the server advertises it after connecting;
                        // otherwise the mail is sent without logging in, and User and Password go
                        // unused.
                        try
                        {
                            await client.AuthenticateAsync(mailSetting.User, mailSetting.Password);
                        }
                        catch (Exception ex)
                        {
                            // Disconnect(true) sends QUIT and closes the connection before the
                            // error is translated and thrown.
                            client.Disconnect(true);

                            // 未定義
                            if (ex is ArgumentNullException)
                            {
                                throw new Exception("認証: 資格情報が入力されていませんでした。");
                            }
                            // すでに廃棄ずみ
                            else if (ex is ObjectDisposedException)
                            {
                                throw new Exception("認証: 接続は再利用できませんでした。");
                            }
                            // サーバーに接続
                            else if (ex is InvalidOperationException)
                            {
                                throw new Exception("認証: 送信メールサーバーに接続されていません。");
                            }
                            // タイムアウトが発生
                            else if (ex is OperationCanceledException)
                            {
                                throw new Exception("認証: 送信メールサーバーの認証がキャンセルされました。");
                            }
                            // 認証できなかった
                            else if (ex is MailKit.Security.AuthenticationException)
                            {
                                throw new Exception("認証: 指定した設定(アカウント、パスワード)での認証に失敗しました。");
                            }
                            // SASL操作が不正
                            else if (ex is MailKit.Security.SaslException)
                            {
                                throw new Exception("認証: 指定した設定での認証(SASL)に失敗しました。");
                            }
                            // IO例外
                            else if (ex is IOException)
                            {
                                throw new Exception("認証: 送信メールサーバーへの認証で例外が発生しました。");
                            }
                            // プロトコルが不正な値
                            else if (ex is IOException)
                            {
                                throw new Exception("認証: 指定した設定での認証はプロトコル不正でした。");
                            }
                            // サーバーが不明
                            else if (ex is System.Net.Sockets.SocketException)
                            {
                                throw new Exception("認証: ネットワークに接続していない。もしくは、送信メールサーバーは不明です。");
                            }
                            else
                            {
                                // Exception types not listed above are rethrown as they are.
                                throw;
                            }
                        }
                    }

                    // 送信時間
                    var nowTime = DateTime.Now;

                    // このクラスがメールのメッセージや添付ファイルなどを表す
                    var message = new MimeMessage();

                    // 送信者のメールアドレスをセット
                    message.From.Add(new MailboxAddress("", mailSetting.From));

                    // 送信先のメールアドレスをセット
                    if (!string.IsNullOrEmpty(mailSetting.To1)) { message.To.Add(new MailboxAddress("", mailSetting.To1)); }
                    // Empty or null addresses are skipped, so the message gets zero to three To
                    // recipients, taken from To1, To2 and To3 in that order.
                    if (!string.IsNullOrEmpty(mailSetting.To2)) { message.To.Add(new MailboxAddress("", mailSetting.To2)); }
                    if (!string.IsNullOrEmpty(mailSetting.To3)) { message.To.Add(new MailboxAddress("", mailSetting.To3)); }

                    // メールの件名
                    message.Subject = "送信メールチェックソフト 送信テスト(" + nowTime.ToString("yyyy/MM/dd HH:mm:ss") + ")";

                    // テキストのメールを使用する場合
                    var builder = new BodyBuilder();
                    // The test body is just the send time followed by two line feeds; the subject
                    // above carries the same time to the second.
                    builder.TextBody = nowTime.ToString("yyyy/MM/dd HH:mm:ss") + "\n\n";

                    // このメールのメッセージボディを取得する
                    message.Body = builder.ToMessageBody();

                    // メールの送信
                    try
                    {
                        // SendAsync goes over the same client that was connected, and
                        // authenticated if the server required it, in the steps above.
                        await client.SendAsync(message);
                    }
                    catch (Exception ex)
                    {
                        // 送信メッセージが不明
                        if (ex is ArgumentNullException)
                        {
                            throw new Exception("送信: 送信するメッセージがありません。");
                        }
                        // すでに廃棄ずみ
                        else if (ex is ObjectDisposedException)
                        {
                            throw new Exception("送信: メールトランスポートがありませんでした。");
                        }
                        // サーバーに未接続
                        else if (ex is ServiceNotConnectedException)
                        {
                            // ServiceNotConnectedException derives from InvalidOperationException
                            // in MailKit. Testing it before the InvalidOperationException branch
                            // gives not-connected failures their own message.
                            throw new Exception("送信: メールトランスポートに接続されていません。");
                        }
                        // サーバーに未認証
                        else if (ex is MailKit.ServiceNotConnectedException)
                        {
                            throw new Exception("送信: 送信メールサーバーに認証されていません。");
                        }
                        // 送信先、送信元が不明
                        else if (ex is InvalidOperationException)
                        {
                            throw new Exception("送信: 設定した送信先アドレス、送信元アドレスが不明です。");
                        }
                        // タイムアウトが発生
                        else if (ex is OperationCanceledException)
                        {
                            throw new Exception("送信: 送信メールサーバーへの送信がキャンセルされました。");
                        }
                        // IO例外
                        else if (ex is IOException)
                        {
                            throw new Exception("送信: 指定した設定での送信は不正でした。");
                        }
                        // コマンド送信が不正
                        else if (ex is MailKit.CommandException)
                        {
                            throw new Exception("送信: 送信メールサーバーへの送信コマンドが不正でした。");
                        }
                        // プロトコル送信が不正
                        else if (ex is MailKit.ProtocolException)
                        {
                            throw new Exception("送信: 送信メールサーバーへの送信プロトコルが不正でした。");
                        }
                        // サーバーが不明
                        else if (ex is System.Net.Sockets.SocketException)
                        {
                            throw new Exception("送信: ネットワークに接続していない。もしくは、送信メールサーバーは不明です。");
                        }
                        else
                        {
                            // Rethrown unchanged for the outer catch.
                            throw;
                        }
                    }

                    // 切断する
                    client.Disconnect(true);
                }
                // Reached only after connect, optional login, send and disconnect all completed;
                // the using block has already disposed the client by then.
                results = true;
            }
            catch (Exception ex)
            {
                // Every exception, translated or not, is replaced by a new plain Exception. Its
                // Message is the local time as yyyy/MM/dd HH:mm:ss, then "->", then the earlier
                // message; the original exception type and stack are not kept.
                var msg = (DateTime.Now).ToString("yyyy/MM/dd HH:mm:ss") + "->" + ex.Message;
                throw new Exception(msg);
            }

            return results;
        }

        //****************************************
        // メールの送信
        //****************************************
        public static async Task<bool> SendEmail(SendMailSetting sendMailSetting, string mailSubject, string mailMessage)
        {
            // Runs the same connect, login, send and disconnect sequence as the first overload,
            // but with the caller's subject and body text. Like it, this overload returns true or
            // throws.
            bool results = false;

            // Cloned for the same reason as in the first overload: the settings stay fixed across
            // the awaits below.
            SendMailSetting mailSetting = (SendMailSetting)sendMailSetting.Clone();

            try
            {
                // メールサーバーに接続
                using (SmtpClient client = new SmtpClient())
                {
                    client.Timeout = 15000;

                    // 接続
                    try
                    {
                        // A null Port fails at the cast here with InvalidOperationException, so it
                        // ends in the general connection-failure message below.
                        await client.ConnectAsync(mailSetting.Host, (int)mailSetting.Port, mailSetting.SecureSocket);
                    }
                    catch (Exception ex)
                    {
                        // パラメータが不正
                        if (ex is SmtpProtocolException)
                        {
                            // This overload tests SmtpProtocolException first and has no later
                            // branch for it.
                            throw new Exception("接続: 設定したパラメータが不正です。");
                        }
                        // メールサーバー、ポートが未定義
                        else if (ex is ArgumentNullException)
                        {
                            throw new Exception("接続: 送信メールサーバーが指定されていません。");
                        }
                        // ポートの値が不正
                        else if (ex is ArgumentOutOfRangeException)
                        {
                            throw new Exception("接続: ポート番号は0～65535までの範囲で設定してください。");
                        }
                        // 引数の値が不正
                        else if (ex is ArgumentException)
                        {
                            throw new Exception("接続: 送信メールサーバー、もしくはポート番号が不正な値です。");
                        }
                        // すでに廃棄ずみ
                        else if (ex is ObjectDisposedException)
                        {
                            throw new Exception("接続: 接続は再利用できませんでした。");
                        }
                        // すでに接続されている
                        else if (ex is InvalidOperationException)
                        {
                            throw new Exception("接続: 接続できませんでした。");
                        }
                        // 非対応
                        else if (ex is NotSupportedException)
                        {
                            throw new Exception("接続: 送信メールサーバーは指定した暗号化接続に対応していません。");
                        }
                        // タイムアウトが発生
                        else if (ex is OperationCanceledException)
                        {
                            throw new Exception("接続: 送信メールサーバーの接続がキャンセルされました。");
                        }
                        // SSL通信が拒否された
                        else if (ex is MailKit.Security.SslHandshakeException)
                        {
                            throw new Exception("接続: 送信メールサーバーは指定した暗号化接続(SSL/TLS)に対応していません。");
                        }
                        // IO例外
                        else if (ex is IOException)
                        {
                            throw new Exception("接続: 送信メールサーバーへの接続で例外が発生しました。");
                        }
                        // コマンド操作が不正な値
                        else if (ex is SmtpCommandException)
                        {
                            throw new Exception("接続: 送信メールサーバーへのコマンドが不正でした。");
                        }
                        // サーバーが不明
                        else if (ex is System.Net.Sockets.SocketException)
                        {
                            throw new Exception("接続: ネットワークに接続していない。もしくは、送信メールサーバーは不明です。");
                        }
                        else
                        {
                            // Other exception types leave the method unchanged, since the outer
                            // catch of this overload rethrows too.
                            throw;
                        }
                    }

                    // 認証(認証機能に対応している場合のみ認証を行なう)
                    if (client.Capabilities.HasFlag(SmtpCapabilities.Authentication))
                    {
                        try
                        {
                            await client.AuthenticateAsync(mailSetting.User, mailSetting.Password);
                        }
                        catch (Exception ex)
                        {
                            // As in the first overload, the session is closed with QUIT before the
                            // error is translated.
                            client.Disconnect(true);

                            // 未定義
                            if (ex is ArgumentNullException)
                            {
                                throw new Exception("認証: 資格情報が入力されていませんでした。");
                            }
                            // すでに廃棄ずみ
                            else if (ex is ObjectDisposedException)
                            {
                                throw new Exception("認証: 接続は再利用できませんでした。");
                            }
                            // サーバーに接続
                            else if (ex is InvalidOperationException)
                            {
                                throw new Exception("認証: 送信メールサーバーに接続されていません。");
                            }
                            // タイムアウトが発生
                            else if (ex is OperationCanceledException)
                            {
                                throw new Exception("認証: 送信メールサーバーの認証がキャンセルされました。");
                            }
                            // 認証できなかった
                            else if (ex is MailKit.Security.AuthenticationException)
                            {
                                throw new Exception("認証: 指定した設定(アカウント、パスワード)での認証に失敗しました。");
                            }
                            // SASL操作が不正
                            else if (ex is MailKit.Security.SaslException)
                            {
                                throw new Exception("認証: 指定した設定での認証(SASL)に失敗しました。");
                            }
                            // IO例外
                            else if (ex is IOException)
                            {
                                throw new Exception("認証: 送信メールサーバーへの認証で例外が発生しました。");
                            }
                            // プロトコルが不正な値
                            else if (ex is IOException)
                            {
                                throw new Exception("認証: 指定した設定での認証はプロトコル不正でした。");
                            }
                            // サーバーが不明
                            else if (ex is System.Net.Sockets.SocketException)
                            {
                                throw new Exception("認証: ネットワークに接続していない。もしくは、送信メールサーバーは不明です。");
                            }
                            else
                            {
                                throw;
                            }
                        }
                    }

                    // 送信時間
                    var nowTime = DateTime.Now;

                    // このクラスがメールのメッセージや添付ファイルなどを表す
                    var message = new MimeMessage();

                    // 送信者のメールアドレスをセット
                    message.From.Add(new MailboxAddress("", mailSetting.From));

                    // 送信先のメールアドレスをセット
                    if (!string.IsNullOrEmpty(mailSetting.To1)) { message.To.Add(new MailboxAddress("", mailSetting.To1)); }
                    if (!string.IsNullOrEmpty(mailSetting.To2)) { message.To.Add(new MailboxAddress("", mailSetting.To2)); }
                    // Recipients come only from the non-empty To fields; the sender is the single
                    // From address with an empty display name.
                    if (!string.IsNullOrEmpty(mailSetting.To3)) { message.To.Add(new MailboxAddress("", mailSetting.To3)); }

                    // メールの件名
                    message.Subject = mailSubject;

                    StringBuilder sb = new StringBuilder();
                    // The body is the caller's text as given. The StringBuilder only copies it,
                    // and a null mailMessage appends nothing, giving an empty body.
                    sb.Append(mailMessage);

                    // テキストのメールを使用する場合
                    var builder = new BodyBuilder();
                    builder.TextBody = sb.ToString();

                    // このメールのメッセージボディを取得する
                    message.Body = builder.ToMessageBody();

                    // メールの送信
                    try
                    {
                        await client.SendAsync(message);
                    }
                    catch (Exception ex)
                    {
                        // 送信メッセージが不明
                        if (ex is ArgumentNullException)
                        {
                            throw new Exception("送信: 送信するメッセージがありません。");
                        }
                        // すでに廃棄ずみ
                        else if (ex is ObjectDisposedException)
                        {
                            throw new Exception("送信: メールトランスポートがありませんでした。");
                        }
                        // サーバーに未接続
                        else if (ex is ServiceNotConnectedException)
                        {
                            throw new Exception("送信: メールトランスポートに接続されていません。");
                        }
                        // サーバーに未認証
                        else if (ex is MailKit.ServiceNotConnectedException)
                        {
                            throw new Exception("送信: 送信メールサーバーに認証されていません。");
                        }
                        // 送信先、送信元が不明
                        else if (ex is InvalidOperationException)
                        {
                            throw new Exception("送信: 設定した送信先アドレス、送信元アドレスが不明です。");
                        }
                        // タイムアウトが発生
                        else if (ex is OperationCanceledException)
                        {
                            throw new Exception("送信: 送信メールサーバーへの送信がキャンセルされました。");
                        }
                        // IO例外
                        else if (ex is IOException)
                        {
                            throw new Exception("送信: 指定した設定での送信は不正でした。");
                        }
                        // コマンド送信が不正
                        else if (ex is MailKit.CommandException)
                        {
                            throw new Exception("送信: 送信メールサーバーへの送信コマンドが不正でした。");
                        }
                        // プロトコル送信が不正
                        else if (ex is MailKit.ProtocolException)
                        {
                            throw new Exception("送信: 送信メールサーバーへの送信プロトコルが不正でした。");
                        }
                        // サーバーが不明
                        else if (ex is System.Net.Sockets.SocketException)
                        {
                            throw new Exception("送信: ネットワークに接続していない。もしくは、送信メールサーバーは不明です。");
                        }
                        else
                        {
                            throw;
                        }
                    }

                    // 切断する
                    client.Disconnect(true);
                }
                // Set only after the whole sequence succeeds.
                results = true;
            }
            catch (Exception)
            {
                // Unlike the first overload, exceptions are rethrown without a timestamp prefix.
                // Callers therefore see the step-prefixed messages directly, or the original
                // exception for unlisted types.
                throw;
            }

            return results;
        }
    }
}
