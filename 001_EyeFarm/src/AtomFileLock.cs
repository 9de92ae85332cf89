/*
 * Provides an exclusive lock keyed by a file name that also holds across processes, built on a
 * named system mutex. FromName turns the name into a mutex name and returns an AtomFileLock only
 * when that call created the mutex; otherwise it returns null, which IsLocked reports as not
 * acquired. IsAlreadyName probes the same name without keeping it. Release gives up and closes the
 * mutex and runs from Dispose or the finalizer. All of these serialize on one process-wide lock
 * object, so a probe never interleaves with an acquire or a release in the same process.
 */
using System;

using System.Threading;

namespace EyeFarm
{
    #region ファイルアクセス
    /// <summary>
    /// ファイルアクセスを排他制御する
    /// 複数アプリ間でも排他制御可能
    /// 注：アプリ自身の多重起動はチェックしない。予め.NetのFormでの多重起動を止めておく必要がある
    /// </summary>
    /// <remarks>
    /// 《使用方法》
    ///  「//////////」で囲まれている部分を作業プロセスの前後に記述します。
    ///  作業プロセスの記述では、ステートメント（セミコロンまで）の単位で"{"～"}"で括ります。
    ///  
    ///  《記述例》
    ///  
    ///        //////////////////////////////////////////////////////////
    ///        using (AtomFileLock excLock = AtomFileLock.FromName(fileName))
    ///        {
    ///        if (AtomFileLock.IsLocked(excLock))
    ///        {
    ///            string s = System.IO.File.ReadAllText(fileName);
    ///            return s;
    ///        }
    ///        else
    ///        {
    ///            return "自分以外のアプリ（プロセス）が書き込み中です。暫くお待ち（1秒位）ください";
    ///        }
    ///        }
    ///        //////////////////////////////////////////////////////////
    /// </remarks>
    public class AtomFileLock:IDisposable
    {
        /// <summary>
        /// Guards mutex creation and release within this process. Mutex ownership itself is what
        /// separates processes.
        /// </summary>
        internal static Object exclusiveLockObject = new Object();
        /// <summary>
        /// Non-null only while the lock is held. Release sets it to null, which makes later Release
        /// calls do nothing.
        /// </summary>
        internal Mutex AtomicLock { get; set; } = null;
        public string FileName { get; internal set; } = string.Empty;

        // 以下、IDisposable.Dispose()実装
        private bool disposedValue = false;     // 重複する呼び出しを検出するには

        // disposing が true の場合は、他のオブジェクトから参照されるマネージド オブジェクトを解放します。
        // disposing が false の場合は、マネージド オブジェクトは解放しないでください。
        private void Dispose(bool disposing)
        {
            // disposedValue guards against repeated Dispose calls; a disposing call releases the
            // mutex.
            if (!this.disposedValue)
            {
                if (disposing)
                {
                    this.Release();
                }            
                this.disposedValue = true;
            }
        }

        // このコードは、破棄可能なパターンを正しく実装できるように追加されました。
        void IDisposable.Dispose()
        {
            // このコードを変更しないでください。クリーンアップ コードを上の Dispose(bool disposing) に記述します。
            Dispose(true);
        }

        /// <summary>
        /// Built only by FromName, after it has created and owns the mutex.
        /// </summary>
        internal AtomFileLock(Mutex m, string f)
        {
            this.AtomicLock = m;
            this.FileName = f;
        }

        /// <summary>
        /// True only for a non-null lock that still holds its mutex, so a null returned by FromName
        /// and a released lock both count as not locked.
        /// </summary>
        public static bool IsLocked(AtomFileLock excLock)
        {
            bool retval = false;
            if (excLock != null && excLock.AtomicLock != null)
            {
                retval = true;
            }
            return retval;
        }
        /// <summary>
        /// 指定したファイル名の排他ロックを取得する
        /// </summary>
        /// <param name="fileName"></param>
        /// <returns></returns>
        internal static AtomFileLock FromName(string fileName)
        {
            AtomFileLock retval = null;
            lock (AtomFileLock.exclusiveLockObject)
            {
                if (fileName != null && fileName != string.Empty && 0 < fileName.Length)
                {
                    string permName = fileName;
                    // Upper-casing makes names that differ only in case map to one lock. A
                    // backslash inside a mutex name would be read as a namespace prefix, so
                    // "C:\Data\x.txt" becomes "C:/DATA/X.TXT".
                    permName = permName.ToUpper();
                    permName = permName.Replace("\\", "/");

                    bool createdNew = false;
                    Mutex m = null;
                    try
                    {
                        // Requests initial ownership. createdNew is false when the named mutex
                        // already exists, and in that case the handle is closed and null is
                        // returned.
                        m = new Mutex(true, permName, out createdNew);
                        if (createdNew)
                        {
                            retval = new AtomFileLock(m, fileName);
                        }
                        else
                        {
                            m.Close();
                        }
                    }
                    catch
                    {
                        if (m != null)
                        {
                            m.Close();
                            m = null;
                        }
                    }
                }
            }
            return retval;
        }

        /// <summary>
        /// 指定したファイル名はすでにロックされているかを取得する
        /// </summary>
        /// <param name="fileName"></param>
        /// <returns></returns>
        internal static bool IsAlreadyName(string fileName)
        {
            bool retval = false;
            lock (AtomFileLock.exclusiveLockObject)
            {
                if (fileName != null && fileName != string.Empty && 0 < fileName.Length)
                {
                    string permName = fileName;
                    permName = permName.ToUpper();
                    permName = permName.Replace("\\", "/");

                    bool createdNew = false;
                    Mutex m = null;
                    try
                    {
                        m = new Mutex(true, permName, out createdNew);
                        // An existing mutex means some holder has the name. A newly created one
                        // was only for the probe, so it is released and closed again before
                        // returning false.
                        if (!createdNew)
                        {
                            retval = true;
                        }
                        else
                        {
                            // Mono keeps an owned named mutex alive after Close, so it is released first.
                            m.ReleaseMutex();
                        }
                        m.Close();
                        m = null;
                    }
                    catch
                    {
                        if (m != null)
                        {
                            m.Close();
                            m = null;
                        }
                    }
                }
            }
            return retval;
        }

        /// <summary>排他ロックを解放する</summary>
        public void Release()
        {
            lock (AtomFileLock.exclusiveLockObject)
            {
                if (this.AtomicLock != null)
                {
                    // ReleaseMutex throws when called off the owning thread, for example from the
                    // finalizer thread; that case is ignored and the mutex is still closed below.
                    try
                    {
                        // Mono keeps an owned named mutex alive after Close; released first (fails harmlessly off its thread).
                        this.AtomicLock.ReleaseMutex();
                    }
                    catch
                    {
                    }

                    try
                    {
                        //Close()は、Mutexで取得したリソースを解放する
                        this.AtomicLock.Close();
                    }
                    catch
                    {
                    }

                    try
                    {
                        this.FileName = string.Empty;
                    }
                    catch
                    {
                    }

                    try
                    {
                        this.AtomicLock = null;
                    }
                    catch
                    {
                    }
                }
            }
        }

        /// <summary>ファイナライザ</summary>
        ~AtomFileLock()
        {
            // Runs only if Dispose was never called. It releases on the finalizer thread, where
            // ReleaseMutex can fail and only Close takes effect.
            this.Release();
        }
    }
    #endregion
}
