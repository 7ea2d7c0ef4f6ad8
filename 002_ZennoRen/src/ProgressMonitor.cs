/*
 * Drives a progress window that lives on one STA thread shared by every instance through static
 * fields. Each public method runs on the caller's thread, stores its argument in a field, then
 * synchronously Invokes a private d-prefixed method on the window thread that reads that field and
 * forwards it to the window. The window is only created inside dShow, so Show has to be called
 * before SetValue, PerformStep, SetTitle, UpdateRemainingSteps, HasCancelationPending or Close,
 * all of which reach into it.
 */
using System;
using System.Threading;
using System.Windows.Threading;

namespace ZennoRen
{
    public class ProgressMonitor
    {
        //Window singleton stuff
        private static Thread _windowThread;
        /// <summary>
        /// Captured by the window thread itself and shared by all instances as the target of every
        /// Invoke.
        /// </summary>
        private static Dispatcher _windowThreadDispatcher;

        private ProgressMonitorWindow _pmWindow;
        private IntPtr _ownerWindowHandle;
        private string _title;
        private int _minimum;
        private int _maximum;
        private int _step;
        /// <summary>
        /// The position this instance last sent; PerformStep advances it by _step.
        /// </summary>
        private int _value;
        private bool _hasCancelationPending;
        private int _remainingSteps;

        public ProgressMonitor(string title, int minimum, int maximum, int step, IntPtr ownerWindowHandle)
        {
            _title = title;
            _minimum = minimum;
            _maximum = maximum;
            _step = step;
            _hasCancelationPending = false;
            _remainingSteps = 0;
            _ownerWindowHandle = ownerWindowHandle;

            // Only the first instance starts the thread; later instances reuse it and its
            // dispatcher. Because IsBackground is true, the thread does not keep the process alive
            // while Dispatcher.Run loops.
            if (_windowThread == null)
            {
                _windowThread = new Thread(new ThreadStart(() =>
                    {
                        // Dispatcher.CurrentDispatcher creates the dispatcher for the thread that
                        // calls it, so it must be read inside the new thread.
                        _windowThreadDispatcher = Dispatcher.CurrentDispatcher;
                        Dispatcher.Run();
                    }
                ));
                _windowThread.SetApartmentState(ApartmentState.STA);
                _windowThread.IsBackground = true;
                _windowThread.Start();
                // Polls every 100 ms until the new thread publishes its dispatcher, so every
                // Invoke after construction has a target.
                while(_windowThreadDispatcher == null)
                {
                    Thread.Sleep(100);    
                }
            }
        }

        public void Show()
        {
            _windowThreadDispatcher.Invoke(new ProgressMonitor.noParamsDelegate(dShow));
            // Blocks, checking every 50 ms on the window thread, until the window reports
            // IsLoaded, so updates sent after Show reach a loaded window.
            while (!((bool)_windowThreadDispatcher.Invoke(new ProgressMonitor.noParamsBoolDelegate(dIsWindowLoaded))))
            {
                Thread.Sleep(50);
            }
        }
        private void dShow()
        {
            // A missing or no-longer-loaded window is replaced by a new one built from the current
            // title, range and step, so calling Show again after Close opens a fresh window.
            if (_pmWindow == null || !_pmWindow.IsLoaded)
            {
                CreateWindow();
                _pmWindow.Show();
            }
        }
        public void Close()
        {
            // Reads IsLoaded on the window thread first, which needs the window that Show creates.
            if ((bool)_windowThreadDispatcher.Invoke(new ProgressMonitor.noParamsBoolDelegate(dIsWindowLoaded)))
            {
                _windowThreadDispatcher.Invoke(new ProgressMonitor.noParamsDelegate(dClose));
            }
        }
        private void dClose()
        {
            if (_pmWindow != null && _pmWindow.IsLoaded)
            {
                _pmWindow.Close();
            }
        }
        public void SetValue(int value)
        {
            _value = value;
            _windowThreadDispatcher.Invoke(new ProgressMonitor.noParamsDelegate(dSetValue));
        }
        private void dSetValue()
        {
            _pmWindow.SetValue(_value);
        }
        public void PerformStep()
        {
            // Steps from this instance's own _value and sends the absolute result, for example 10
            // with step 5 sends 15.
            _value = _value + _step;
            SetValue(_value);
        }
        public bool HasCancelationPending()
        {
            // Copies the window's flag on the window thread; Invoke is synchronous, so the
            // returned field is already current.
            _windowThreadDispatcher.Invoke(new ProgressMonitor.noParamsDelegate(dHasCancelationPending));
            return _hasCancelationPending;
        }
        private void dHasCancelationPending()
        {
            _hasCancelationPending = _pmWindow.HasCancelationPending;
        }
        public void SetTitle(string title)
        {
            _title = title;
            _windowThreadDispatcher.Invoke(new ProgressMonitor.noParamsDelegate(dSetTitle));
            
        }
        private void dSetTitle()
        {
            _pmWindow.SetTitle(_title);
        }
        public void UpdateRemainingSteps(int numberOfRemainingSteps)
        {
            // The window turns the remaining count into a position, but this instance's _value is
            // left as it was, so a later PerformStep continues from the last SetValue or step.
            _remainingSteps = numberOfRemainingSteps;
            _windowThreadDispatcher.Invoke(new ProgressMonitor.noParamsDelegate(dUpdateRemainingSteps));
        }
        private void dUpdateRemainingSteps()
        {
            _pmWindow.UpdateRemainingSteps(_remainingSteps);
        }

        private void CreateWindow()
        {
            _pmWindow = new ProgressMonitorWindow(_title, _minimum, _maximum, _step, _ownerWindowHandle);
        }
        private bool dIsWindowLoaded()
        {
            return _pmWindow.IsLoaded;
        }
        /// <summary>
        /// Signatures for the parameterless methods handed to Dispatcher.Invoke.
        /// </summary>
        private delegate void noParamsDelegate();
        private delegate bool noParamsBoolDelegate();
    }
}
