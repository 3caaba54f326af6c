using System.IO.Ports;
using System.Net.Sockets;

namespace Communication
{
    /// <summary>
    /// 通信の基本クラス<br/>
    /// 通信タイプごとに継承クラスを作成して用いる(USB, LANクラスなど)
    /// </summary>
    internal class Communication
    {
        /// <summary>
        /// デバイスコマンド応答待機時間
        /// </summary>
        public const long DEF_TIMEOUT = 1000;
        /// <summary>
        /// デバイスコマンド応答待機時間(電圧設定系)
        /// </summary>
        public const long DEF_TIMEOUT_VOLT = 2000;
        /// <summary>
        /// デバイスコマンド応答待機時間(長時間待たせるコマンド)
        /// </summary>
        public const long LONG_TIMEOUT = 20000;
        /// <summary>
        /// デバイスコマンド応答待機時間(無制限)
        /// </summary>
        public const long NO_TIMEOUT = long.MaxValue;

        /// <summary>
        /// デバイスから受信したメッセージバッファ
        /// </summary>
        protected string? msgBuf;
        /// <summary>
        /// 最後に発生したエラーメッセージバッファ
        /// </summary>
        protected string? errMsg;

        /// <summary>
        /// デバイスからの受信をキャンセルするフラグ<br/>
        /// 装置からのレスポンスを待っているときに装置がフリーズしたり、レスポンスが非常に遅い場合に使用する
        /// </summary>
        public bool Flag_ReceveCancel;

        /// <summary>
        /// 装置から受信したメッセージ
        /// </summary>
        public string? MsgBuf
        {
            get { return msgBuf; }
        }

        /// <summary>
        /// 発生エラーメッセージ
        /// </summary>
        public string? ErrMsg
        {
            get { return errMsg; }
        }

        /// <summary>
        /// 通信インターフェースのオープン メソッド(1引数用)
        /// </summary>
        /// <param name="val1">インターフェース毎に使用する変数</param>
        /// <returns>True=成功<br/>False=失敗</returns>
        public virtual bool OpenInterface(string val1)
        {
            // The base implementations return false, so a subclass that does not override an
            // overload reports failure instead of throwing.
            return false;
        }

        /// <summary>
        /// 通信インターフェースのオープン メソッド(2引数用)
        /// </summary>
        /// <param name="val1">インターフェース毎に使用する変数</param>
        /// <param name="val2">インターフェース毎に使用する変数</param>
        /// <returns>True=成功<br/>False=失敗</returns>
        public virtual bool OpenInterface(string val1, string val2)
        {
            return false;
        }

        /// <summary>
        /// 通信インターフェースのクローズ メソッド
        /// </summary>
        /// <returns>True=成功<br/>False=失敗</returns>
        public virtual bool CloseInterface()
        {
            return false;
        }

        /// <summary>
        /// 通信メッセージの送信 メソッド
        /// </summary>
        /// <param name="strMsg">送信コマンド文字列</param>
        /// <returns>True=成功<br/>False=失敗</returns>
        protected virtual bool SendMsg(string strMsg)
        {
            return false;
        }

        /// <summary>
        /// 通信メッセージの受信 メソッド
        /// 受信データ＝受信したすべてのデータ
        /// </summary>
        /// <param name="timeout">受信待機タイムアウト時間(Optional)<br/>DEF_TIMEOUT(1000ms)</param>
        /// <returns>True=成功<br/>False=失敗</returns>
        protected virtual bool ReceiveMsg(long timeout = DEF_TIMEOUT)
        {
            return false;
        }

        /// <summary>
        /// 通信メッセージの送信→受信 メソッド
        /// 受信データ＝受信したすべてのデータ
        /// </summary>
        /// <param name="strMsg">送信コマンド文字列</param>
        /// <param name="timeout">受信待機タイムアウト時間(Optional)<br/>DEF_TIMEOUT(1000ms)</param>
        /// <returns>True=成功<br/>False=失敗</returns>
        public bool SendQueryMsg(string strMsg, long timeout = DEF_TIMEOUT)
        {
            bool ret = false;
			
            ret = SendMsg(strMsg);

            // クエリ(疑問符付き)なら応答を受信する
            if (ret && strMsg.IndexOf('?') != -1)
            {
                // A timeout value applies only to queries. For a set command it is ignored.
                ret = ReceiveMsg(timeout);
            }

            return ret;
        }

        /// <summary>
        /// 連続受信用通信メッセージの受信 メソッド
        /// 受信データ＝受信したデータ(sampNumで受けるサイズを指定)
        /// </summary>
        /// <param name="sampNum">サンプリング回数</param>
        /// <param name="timeout">受信待機タイムアウト時間(Optional)<br/>DEF_TIMEOUT(1000ms)</param>
        /// <returns>True=成功<br/>False=失敗</returns>
        protected virtual bool ReceiveMsg_all(int sampNum, long timeout = DEF_TIMEOUT)
        {
            return false;
        }

        /// <summary>
        /// 連続受信用通信メッセージの送信→受信 メソッド
        /// 受信データ＝受信したデータ(sampNumで受けるサイズを指定)
        /// </summary>
        /// <param name="strMsg">送信コマンド文字列</param>
        /// <param name="sampNum">サンプリング回数</param>
        /// <param name="timeout">受信待機タイムアウト時間(Optional)<br/>DEF_TIMEOUT(1000ms)</param>
        /// <returns>True=成功<br/>False=失敗</returns>
        public bool SendQueryMsg_all(string strMsg, int sampNum, long timeout = DEF_TIMEOUT)
        {
            bool ret = false;

            ret = SendMsg(strMsg);

            // クエリ(疑問符付き)なら応答を受信する
            if (ret && strMsg.IndexOf('?') != -1)
            {
                // sampNum is the number of reply lines to collect, for example 10 lines for 10
                // samples.
                ret = ReceiveMsg_all(sampNum, timeout);
            }

            return ret;
        }
    }
}
