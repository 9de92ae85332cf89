/*
 * Holds received serial bytes as a byte list, tagged with a communication result code and the
 * supplying side's time. The only constructor copies the given list into the base list and stores
 * the enum result as its int value, overwriting both field defaults.
 */
using MessagePack;

using System;
using System.Collections.Generic;

namespace EyeFarm
{
    public class RecvSerialData : List<byte>
    {
        // 結果コード
        public enum CommResults
        {
            Success = 0,     // 結果: 正常
            Unused = -1,     // 結果: 未使用
            RetryError = -2, // 結果: リトライエラー
            CheckSumError = -3,  // 結果: チェックサムエラー
        }
        private int _resultsCode = (int)CommResults.Unused;
        private DateTime _clientDate = DateTime.Now;

        // 通信結果
        public int ResultsCode { set { _resultsCode = value; } get { return _resultsCode; } }

        // 供給側時間
        public DateTime ClientDate { set { _clientDate = value; } get { return _clientDate; } }

        // 設定
        public RecvSerialData(DateTime time, CommResults results, List<byte> list) : base(list) { _clientDate = time; _resultsCode = (int)results; }
    }
}
