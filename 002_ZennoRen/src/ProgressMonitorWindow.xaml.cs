/*
 * A WPF window showing a title, a progress bar with a percentage and a button that only raises a
 * cancellation flag, which ProgressMonitor reads on the window's thread. Its state is changed
 * through SetValue, PerformStep, SetTitle and UpdateRemainingSteps, each of which refreshes the
 * bar and text from the stored fields. Its members touch WPF controls, so they run on the thread
 * that created the window.
 */
using System;
using System.Windows;
using System.Threading;
using System.Windows.Media;

namespace ZennoRen
{
    /// <summary>
    /// Interaction logic for ProgressMonitorWindow.xaml
    /// </summary>
    public partial class ProgressMonitorWindow : Window
    {
        private string _title;
        private int _minimum;
        private int _maximum;
        private int _step;
        private int _value;
        private bool _hasCancelationPending;
        
        public bool HasCancelationPending
        {
            get { return _hasCancelationPending; }
        }

        public ProgressMonitorWindow(string title, int minimum, int maximum, int step, IntPtr ownerWindowHandle)
        {
            _title = title;
            _minimum = minimum;
            _maximum = maximum;
            _step = step;
            _value = 0;
            _hasCancelationPending = false;
            InitializeComponent();
            // Must follow InitializeComponent because the named controls it fills do not exist
            // before it.
            Initialize();
            // Ownership and position are both taken from the native window handle passed in by the
            // caller.
            User32.ChangeWindowOwner(ownerWindowHandle, this);
            User32.PositionWindowOverOtherWindow(this, ownerWindowHandle);
            this.Loaded += new RoutedEventHandler(ProgressMonitorWindow_Loaded);
        }

        private void ProgressMonitorWindow_Loaded(object sender, RoutedEventArgs e)
        {
        }

        public void SetValue(int value)
        {
            _value = value;
            SetValues();
        }
        public void PerformStep()
        {
            _value = _value + _step;
            SetValues();
        }
        public void SetTitle(string title)
        {
            _title = title;
            textBlockTitle.Text = title;
        }
        public void UpdateRemainingSteps(int remainingSteps)
        {
            // Remaining steps count back from the maximum: maximum 100 with 30 remaining sets the
            // value to 70.
            _value = _maximum - remainingSteps;
            SetValues();
        }

        private void Initialize()
        {
            textBlockTitle.Text = _title;
            progressBar1.Minimum = _minimum;
            progressBar1.Maximum = _maximum;
        }
        private void SetValues()
        {
            progressBar1.Value = _value;
            // Integer percentage of _maximum that ignores _minimum: value 37 with maximum 200
            // gives 3700 / 200 = 18, shown as "18%"; a maximum of 0 throws DivideByZeroException.
            textBlockPercentage.Text = ((_value * 100) / _maximum).ToString() + "%";
        }
        private void Button_Click(object sender, RoutedEventArgs e)
        {
            // Nothing in this class clears the flag, so once clicked it stays set for the life of
            // the window.
            _hasCancelationPending = true;
        }



        private void CreateWaitingThread()
        {
            Thread thread = new Thread(new ThreadStart(() =>
                {
                    SlowlyAugmentOpacity();
                }
            ));
            thread.SetApartmentState(ApartmentState.STA);
            thread.IsBackground = false;
            thread.Start();
        }
        private void SlowlyAugmentOpacity()
        {
            Thread.Sleep(1000);
            AugmentOpacity();
        }
        private void AugmentOpacity()
        {
            // BeginInvoke queues the work on the window's dispatcher because it is called from the
            // separate thread that first waits one second.
            this.Dispatcher.BeginInvoke(new ProgressMonitorWindow.noParamsDelegate(dAugmentOpacity));
        }
        private void dAugmentOpacity()
        {
            BrushConverter converter = new BrushConverter();
            Brush brush = (Brush)converter.ConvertFromString("#77000000");
        }

        private delegate void noParamsDelegate();

    }//End class
}
