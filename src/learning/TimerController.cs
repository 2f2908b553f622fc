/*
 * Measures time since Start from Environment.TickCount, while a Windows Forms timer polls every
 * 100 ms. Each tick raises TimeoutEvent once the elapsed time passes the timeout, and TickEvent
 * otherwise; after a timeout the timeout is 0, so later ticks raise only TickEvent until the next
 * Start. The getters compute elapsed, remaining and per-thousand progress on demand from the same
 * start count and timeout, so they work whether or not the timer is ticking.
 */
using System;
using System.Windows.Forms;

namespace mpss.learning
{
    /// <summary>
    /// 経過時間計測用タイマクラス
    /// </summary>
    public class TimerController
    {
        /// <summary>
        /// 初期化
        /// </summary>
        public TimerController()
        {
            timer_.Interval = 100;  // 100msec
            timer_.Enabled = false;
            timer_.Tick += new System.EventHandler(this.timer_Tick);
        }

        /// <summary>
        /// タイムアウトイベント
        /// </summary>
        public event System.EventHandler TimeoutEvent;

        /// <summary>
        /// ティックイベント
        /// </summary>
        public event System.EventHandler TickEvent;

        /// <summary>
        /// 経過時間(1/1000)
        /// </summary>
        /// <returns>経過時間</returns>
        public int GetElapsedPerThousand()
        {
            // A zero timeout, left by CancelTimer, by a timeout or by Start(0), reads as complete.
            if ( timeoutMilliSec_ == 0 )
            {
                return 1000;
            }
            // Scales to thousandths of the timeout: 1250 ms of 5000 gives 250; anything past the
            // timeout is capped at 1000.
            int elapsed = System.Environment.TickCount - startTickCount;
            elapsed = 1000 * elapsed / timeoutMilliSec_;
            if ( elapsed > 1000 )
            {
                elapsed = 1000;
            }
            return elapsed;
        }

        /// <summary>
        /// 経過時間
        /// </summary>
        /// <returns>経過時間[ms]</returns>
        public int GetElapsedMilliSec()
        {
            // The int subtraction is unchecked, so the difference stays correct across a wrap of
            // TickCount.
            return System.Environment.TickCount - startTickCount;
        }

        /// <summary>
        /// 残り時間
        /// </summary>
        /// <returns>残り時間[ms]</returns>
        public int GetRemainMilliSec()
        {
            // After a timeout or cancel the timeout is 0, so this returns 0.
            int result = timeoutMilliSec_ - (System.Environment.TickCount - startTickCount);
            if ( result < 0 )
            {
                result = 0;
            }
            return result;
        }

        /// <summary>
        /// タイマ停止を予約
        /// </summary>
        /// <returns>成功か</returns>
        public bool CancelTimer()
        {
            // The timer stops ticking until the next Start, and with the timeout at 0 progress
            // reads as complete.
            timeoutMilliSec_ = 0;
            timer_.Enabled = false;
            return true;
        }

        /// <summary>
        /// タイマイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void timer_Tick(object sender, System.EventArgs e)
        {
            int elapsed = System.Environment.TickCount - startTickCount;

            // Checked only on ticks and with a strict comparison, so the timeout fires on the
            // first tick past the limit, up to about one interval late: a 3000 ms timeout may fire
            // near 3100.
            if (    timeoutMilliSec_ > 0                     // タイマ停止して無い？
                 && elapsed > timeoutMilliSec_)              // タイムアウト？
            {
                // Zeroing the timeout makes this branch run once per Start; the timer stays
                // enabled, so TickEvent follows on every later tick.
                startTickCount = System.Environment.TickCount;
                // タイムアウトしたので停止する
                timeoutMilliSec_ = 0;
                if (this.TimeoutEvent != null)
                {
                    this.TimeoutEvent(this, new System.EventArgs());
                }
            }
            else
            {
                if (this.TickEvent != null)
                {
                    // Handlers receive an empty string as sender, not this controller.
                    this.TickEvent("", new System.EventArgs());
                }
            }
        }

        /// <summary>
        /// タイマ開始
        /// </summary>
        /// <param name="timeoutMilliSec">タイムアウト時間[ms]</param>
        public void Start(int timeoutMilliSec)
        {
            timeoutMilliSec_ = timeoutMilliSec;
            startTickCount = System.Environment.TickCount;
            // A timeout of zero or less does not enable the timer, nor does it stop one already
            // running.
            if ( timeoutMilliSec > 0 )
            {
                timer_.Enabled = true;
            }
        }
        
        #region メンバ変数

        /// <summary>
        /// タイマ
        /// </summary>
        private Timer timer_ = new Timer();

        /// <summary>
        /// タイマ開始時間
        /// </summary>
        private int startTickCount = System.Environment.TickCount;

        /// <summary>
        /// タイマタイムアウト時間
        /// </summary>
        private int timeoutMilliSec_ = 3600000;

        #endregion
    }
}
