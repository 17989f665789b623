/*
 * Samples a caller-supplied running total every two seconds and keeps the differences between
 * readings. It reports their average through the callback when the average first turns positive,
 * and again whenever it moves by more than half either way.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Timers;

namespace Brimeto.Zenlelix.IO.Win32
{
    class PerSecondCounter
    {
        public delegate void LongPerSecondUpdateDelegate(long longPerSecond);
        readonly LongPerSecondUpdateDelegate _longPerSecondUpdate;

        readonly Func<long> _getLong;
        readonly Timer _bpsTimer = new Timer(2000);
        /// <summary>
        /// Dequeuing when more than four are held, before the enqueue, caps the queue at five
        /// deltas.
        /// </summary>
        readonly Queue<long> _bytesQueue = new Queue<long>(5);
        /// <summary>
        /// -1 marks that no reading exists yet, so the first tick only stores a baseline.
        /// </summary>
        long _lastLong = -1;
        long _lastUpdate = -1;

        public PerSecondCounter(Func<long> getLong, LongPerSecondUpdateDelegate longPerSecondUpdate)
        {
            _getLong = getLong;
            _longPerSecondUpdate = longPerSecondUpdate;

            _bpsTimer.Elapsed += LpsTimerOnElapsed;
        }

        ~PerSecondCounter()
        {
            _bpsTimer.Stop();
            _bpsTimer.Close();
        }

        public void Start()
        {
            _bpsTimer.Start();
        }

        /// <summary>
        /// The last reading is kept, so the first delta after a restart spans the stopped time.
        /// </summary>
        public void Stop()
        {
            _bpsTimer.Stop();
            _bytesQueue.Clear();
        }

        void LpsTimerOnElapsed(object sender, ElapsedEventArgs e)
        {
            try
            {
                // If the getter throws, the tick is skipped with no delta and no callback.
                var bytesRead = _getLong();
                if (_bytesQueue.Count > 4)
                {
                    _bytesQueue.Dequeue();
                }
                if (_lastLong >= 0)
                {
                    var bytesDelta = bytesRead - _lastLong;
                    _bytesQueue.Enqueue(bytesDelta);
                }
                _lastLong = bytesRead;

            }
            catch
            {
                // ignore and line up for next cycle.
                return;
            }

            if (_longPerSecondUpdate != null)
            {           
                var currLong = GetLongPerSecond();
                // The first positive average is reported at once; the check below then sees a
                // ratio of 1 and does not report it twice.
                if (_lastUpdate <= 0 && currLong > 0)
                {
                    _longPerSecondUpdate(currLong);
                    _lastUpdate = currLong;
                }
                if (currLong > 0 && _lastUpdate > 0)
                {
                    // With 300 last reported, 500 gives 1.67 and is reported, while 400 gives 1.33
                    // in one direction and 0.75 in the other and is not.
                    var percentInc = (double)currLong / (double)_lastUpdate;
                    var percentDec = (double)_lastUpdate / (double)currLong;
                    if (percentInc > 1.5 || percentDec > 1.5)
                    {
                        _longPerSecondUpdate(currLong);
                        _lastUpdate = currLong;
                    }
                }
            }
        }
        public long GetLongPerSecond()
        {

            if (_bytesQueue.Count <= 0)
                return 0;

            // Integer division truncates, so deltas 3 and 4 give 3.
            return _bytesQueue.Sum() / _bytesQueue.Count;
        }
    }
}
