/*
 * Runs a caller-supplied action repeatedly on thread-pool timer threads, waiting Interval between
 * the end of one run and the start of the next. Start arms a one-shot System.Threading.Timer. Its
 * callback, DoSomething, invokes the action and then re-arms or disposes the timer, depending on
 * the running flag. Stop clears that flag and disposes the timer. The action and Interval are read
 * again on each run and each arming, so changes apply to the next cycle.
 */
using System;

namespace Platform.Domain.Core {
    class TimeEngine {
        /// <summary>
        /// Converted by MyConvert.ToInt to a millisecond count each time the timer is armed; for
        /// example, 5 seconds arms a 5000 ms delay.
        /// </summary>
        internal TimeSpan Interval ;

        /// <summary>
        /// A run already in progress is not interrupted; its finally sees running cleared and
        /// disposes instead of re-arming. Failures are logged, not rethrown.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl (System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal void Stop() { //停止时间引擎
            try {
                lock (syncRoot)
                {
                    SetRunning (false);
                    if (timer != null)
                    {
                        timer.Dispose();
                        timer = null;
                    }
                }
                // The pause comes after the lock is released, and Stop does not wait for an
                // in-flight run to finish.
                System.Threading.Thread.Sleep(20);
            } catch (Exception ex){
                Pro.Common.MyLog4Net.Error ("时间引擎->Stop-->",ex);
            }
        }



        /// <summary>
        /// Start creates a timer only while this is null, so a second Start while running does
        /// nothing.
        /// </summary>
        private System.Threading.Timer timer ;
        /// <summary>
        /// arg becomes the timer's state object and is passed to every run of the action until Stop
        /// and a new Start.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl (System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal void Start (object         arg = null) { //启动时间引擎
            try {
                lock(syncRoot)
                    if (timer == null) {
					    SetRunning (true);
                        // One-shot timer: period -1 disables repeating, so runs never overlap. The
                        // next run is armed only in DoSomething's finally, after the action
                        // returns. The first run comes one Interval after Start, or one Interval
                        // after a run still in progress from before a Stop ends.
                        timer = new System.Threading.Timer (DoSomething, arg,  busy ? -1 : Pro.Common.MyConvert.ToInt(Interval.TotalMilliseconds), -1);
                    }
            } catch (Exception ex) {
                Pro.Common.MyLog4Net.Error ("时间引擎->Start-->",ex);
            }
        }
        /// <summary>
        /// 每次间隔性的要做的事
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl (System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void DoSomething (object arg) {
            try {
              // While busy is set, a restart arms its new timer with dueTime -1 and leaves the
              // arming to this run's finally.
              lock(syncRoot){ busy = true; }
              if (IsRunning() && GetAction() != null && IsRunning()) {
                // Exceptions from the action are logged below, and the finally still re-arms, so
                // one failing run does not end the cycle.
                GetAction() (arg);
              }
            } catch (Exception ex)  {
                Pro.Common.MyLog4Net.Error ("TimeEngineDoSomething",ex);
            } finally {
                lock(syncRoot){
                    busy = false;
                    if (IsRunning()) {
                        if (timer != null) {
                            // With Interval 1 s and a run taking 3 s, runs start about 4 s apart.
                            timer.Change (Pro.Common.MyConvert.ToInt(Interval.TotalMilliseconds), -1);
                		}
                	}
                    else {
                        if (timer != null) {
                            timer.Dispose();
                            timer = null;
                        }
                        // This sleep is taken while holding syncRoot, so a concurrent Start or
                        // Stop waits for it.
                        System.Threading.Thread.Sleep(20);
                    }
                }
            }
        }
        /// <summary>
        /// Written under syncRoot by Start and Stop, but IsRunning reads it without the lock.
        /// </summary>
        private bool running ;
        private bool busy ;
        [System.Runtime.CompilerServices.MethodImpl (System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal bool IsRunning() {
    		return this.running ;
    	}
    	[System.Runtime.CompilerServices.MethodImpl (System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    	internal void SetRunning(bool a) {
    		this.running = a ;
    	}
        /// <summary>
        /// The timer passes Start's arg to the action, not this value.
        /// </summary>
        private object state ;
        [System.Runtime.CompilerServices.MethodImpl (System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal object GetState() {
    		return this.state ;
    	}
    	[System.Runtime.CompilerServices.MethodImpl (System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    	internal void SetState(object a) {
    		this.state = a ;
    	}
        /// <summary>
        /// Created once in the constructor and never replaced, so each lock in the class uses the
        /// same object.
        /// </summary>
        private object syncRoot;

        /// <summary>
        /// If this is null when a run fires, the run skips the action but still re-arms.
        /// </summary>
        private Action<object> action ;
        [System.Runtime.CompilerServices.MethodImpl (System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal Action<object> GetAction() {
    		return this.action ;
    	}
    	[System.Runtime.CompilerServices.MethodImpl (System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    	internal void SetAction(Action<object> a) {
    		this.action = a ;
    	}
        [System.Runtime.CompilerServices.MethodImpl (System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public TimeEngine() //时间引擎
        {
            syncRoot = Pro.Common.MyTools.NewGuid();
        }


    }

}
