/*
 * A WPF user control that plays one media source through a MediaElement, with play/pause, stop,
 * open-file, volume and seek controls. Its configuration lives in dependency and plain properties
 * that InitOptions copies onto the MediaElement and the buttons, either when the control loads or
 * straight from the constructor. Playing or opening a file starts a DispatcherTimer that, every
 * tenth of a second, copies the playback position into the time slider and the two time labels.
 * Moving the time slider by hand seeks. Stopping, or unloading the control, closes the media and
 * halts the timer.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Threading;
using Microsoft.Win32;
using System.Windows.Media;

namespace CALVITOR.CP.Controls.UserControls
{
    /// <summary>
    /// Logique d'interaction pour MediaPlayer.xaml
    /// </summary>
    public partial class MediaPlayer : UserControl
    {


        #region Dependency Properties


        /// <summary>
        /// These visibility properties are registered without metadata, so an unset one reads as
        /// Visibility.Visible, the enum's zero value.
        /// </summary>
        private static DependencyProperty ShowPlayPauseButtonProperty = DependencyProperty.Register("ShowPlayPauseButton", typeof(Visibility), typeof(MediaPlayer));
        private static DependencyProperty ShowStopButtonProperty = DependencyProperty.Register("ShowStopButton", typeof(Visibility), typeof(MediaPlayer));
        private static DependencyProperty ShowNextButtonProperty = DependencyProperty.Register("ShowNextButton", typeof(Visibility), typeof(MediaPlayer));
        private static DependencyProperty ShowPrevButtonProperty = DependencyProperty.Register("ShowPrevButton", typeof(Visibility), typeof(MediaPlayer));
        private static DependencyProperty ShowVolumeButtonProperty = DependencyProperty.Register("ShowVolumeButton", typeof(Visibility), typeof(MediaPlayer));
        private static DependencyProperty ShowOpenButtonProperty = DependencyProperty.Register("ShowOpenButton", typeof(Visibility), typeof(MediaPlayer));
        private static DependencyProperty ShowFixUnfixButtonProperty = DependencyProperty.Register("ShowFixUnfixButton", typeof(Visibility), typeof(MediaPlayer));
        /// <summary>
        /// Unset, this reads as MediaState.Manual, the enum's zero value; MediaElement accepts Play
        /// and Pause calls from code only in Manual mode.
        /// </summary>
        private static DependencyProperty LoadedBehaviorProperty = DependencyProperty.Register("LoadedBehavior", typeof(MediaState), typeof(MediaPlayer));
        private static DependencyProperty UnloadedBehaviorProperty = DependencyProperty.Register("UnloadedBehavior", typeof(MediaState), typeof(MediaPlayer));
        private static DependencyProperty SourceProperty = DependencyProperty.Register("Source", typeof(Uri), typeof(MediaPlayer));

        /// <summary>
        /// Defaults to false when not set.
        /// </summary>
        private static DependencyProperty IsStatusBarVisibleProperty = DependencyProperty.Register("IsStatusBarVisible", typeof(bool), typeof(MediaPlayer));

        #endregion

        #region Propertis      

        /// <summary>
        /// Stays null until InitOptions runs, so every handler that uses it depends on that call
        /// having happened first.
        /// </summary>
        private MediaElement _player { get; set; }

        public Visibility ShowPlayPauseButton
        {
            get { return (Visibility)GetValue(ShowPlayPauseButtonProperty); }
            set { SetValue(ShowPlayPauseButtonProperty, value); }
        }
        public Visibility ShowStopButton
        {
            get { return (Visibility)GetValue(ShowStopButtonProperty); }
            set { SetValue(ShowStopButtonProperty, value); }
        }
        public Visibility ShowNextButton
        {
            get { return (Visibility)GetValue(ShowNextButtonProperty); }
            set { SetValue(ShowNextButtonProperty, value); }
        }
        public Visibility ShowPrevButton
        {
            get { return (Visibility)GetValue(ShowPrevButtonProperty); }
            set { SetValue(ShowPrevButtonProperty, value); }
        }
        public Visibility ShowFixUnfixButton
        {
            get { return (Visibility)GetValue(ShowFixUnfixButtonProperty); }
            set { SetValue(ShowFixUnfixButtonProperty, value); }
        }
        public Visibility ShowVolumeButton
        {
            get { return (Visibility)GetValue(ShowVolumeButtonProperty); }
            set { SetValue(ShowVolumeButtonProperty, value); }
        }
        public Visibility ShowOpenButton
        {
            get { return (Visibility)GetValue(ShowOpenButtonProperty); }
            set { SetValue(ShowOpenButtonProperty, value); }
        }
        public MediaState LoadedBehavior
        {
            get { return (MediaState)GetValue(LoadedBehaviorProperty); }
            set { SetValue(LoadedBehaviorProperty, value); }
        }
        public MediaState UnloadedBehavior
        {
            get { return (MediaState)GetValue(UnloadedBehaviorProperty); }
            set { SetValue(UnloadedBehaviorProperty, value); }
        }

        /// <summary>
        /// A percentage; InitOptions divides it by 100 to fit the 0–1 volume slider, so 50 gives a
        /// slider value of 0.5.
        /// </summary>
        public double InitialVolume { get; set; }

        public bool IsStatusBarVisible
        {
            get { return (bool)GetValue(IsStatusBarVisibleProperty); }
            set { SetValue(IsStatusBarVisibleProperty, value); }
        }

        public Uri Source
        {
            get { return (Uri)GetValue(SourceProperty); }
            set { SetValue(SourceProperty, value); }
        }

        #endregion Propertis

        #region Private variables
        /// <summary>
        /// Recreated on each play or open; the previous instance is stopped first.
        /// </summary>
        private DispatcherTimer _time;
        private bool _isTimerUpdate;
        /// <summary>
        /// btnVolume_Click decides between mute and unmute by comparing the button's content with
        /// this glyph, so the button content doubles as the mute state.
        /// </summary>
        private const string _volumeChar = "🔊";
        private const string _muteVolumeChar = "🔇";
        private const string _pinChar = "🖈";
        private const string _unpinChar = "📌";
        private const string _stopChar = "⏹";
        private const string _nextChar = "⏭";
        private const string _prevChar = "⏮";
        private const string _openChar = "...";


        #endregion Private variables           

        #region Constructors
        /// <summary>
        /// With this constructor the options are applied only by the Loaded handler.
        /// </summary>
        public MediaPlayer()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Passing true applies the options right away, before the control is loaded; the Loaded
        /// handler still calls InitOptions again later.
        /// </summary>
        public MediaPlayer(bool initializeOptions = false)
        {
            InitializeComponent();
            if (initializeOptions)
            {
                InitOptions();
            }
        }
        #endregion Constructors

        #region UserControl events
        /// <summary>
        /// Runs each time the control is loaded into a visual tree.
        /// </summary>
        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            InitOptions();
        }

        /// <summary>
        /// Reuses the stop handler, so leaving the tree closes the media and halts the timer.
        /// </summary>
        private void UserControl_Unloaded(object sender, RoutedEventArgs e)
        {
            btnStopVideo_Click(sender, e);
        }

        #endregion UserControl events        

        #region Control Initialization
        /// <summary>
        /// Any exception is swallowed, so a failure leaves only the settings made before it
        /// applied.
        /// </summary>
        private void InitOptions()
        {
            try
            {
                _player = mediaplayer;
                _player.LoadedBehavior = LoadedBehavior;
                _player.UnloadedBehavior = UnloadedBehavior;
                _player.Source = Source;

                btnPlayPauseVideo.Visibility = ShowPlayPauseButton;
                btnStopVideo.Visibility = ShowStopButton;
                btnNextVideo.Visibility = ShowNextButton;
                btnPrevVideo.Visibility = ShowPrevButton;
                btnFixUnfix.Visibility = ShowFixUnfixButton;
                btnOpenVideo.Visibility = ShowOpenButton;
                btnVolume.Visibility = ShowVolumeButton;

                // Starts in the paused look, showing the play icon.
                PausePlayState(false);

                sliderVolume.Value = InitialVolume / 100;
                sliderVolume.Minimum = 0;
                sliderVolume.Maximum = 1;
                sliderVolume.Visibility = Visibility.Visible;
                sliderVolume.ValueChanged += new RoutedPropertyChangedEventHandler<double>(sliderVolume_ValueChanged);

                sliderTime.ValueChanged += new RoutedPropertyChangedEventHandler<double>(sliderTime_ValueChanged);

                if (IsStatusBarVisible)
                    btnFixUnfix_Click(btnFixUnfix, new RoutedEventArgs());
                btnFixUnfix.Visibility = Visibility.Hidden;
                sliderTime.Value = 0;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Stopping the old timer first keeps only one timer ticking after repeated play clicks.
        /// </summary>
        private void InitTimer()
        {
            try
            {
                if (_time != null)
                    _time.Stop();
                _time = new DispatcherTimer();
                _time.Tick += ChangeTimeValue;
                // 0.1 seconds gives ten position updates per second.
                _time.Interval = TimeSpan.FromSeconds(0.1);
                _time.Start();
            }
            catch (Exception)
            {
                throw;
            }
        }

        #endregion Control Initialization        

        #region Helpers        

        /// <summary>
        /// MediaElement exposes no public playback state, so this reads private fields by
        /// reflection; if any step fails it returns Stop, which makes the play/pause button treat
        /// the media as not playing.
        /// </summary>
        private MediaState GetMediaState(MediaElement myMedia)
        {
            try
            {
                object helper = typeof(MediaElement).GetField("_helper", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(myMedia);
                object state = helper.GetType().GetField("_currentState", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(helper);
                return (MediaState)state;
            }
            catch { }

            return MediaState.Stop;
        }

        /// <summary>
        /// Rebuilds the span from its hours, minutes and seconds only, dropping days and fractions:
        /// 1:02:03.7 becomes "01:02:03", and 26 hours shows as "02:00:00".
        /// </summary>
        private string GetFormatedTime(TimeSpan totaltime)
        {
            try
            {
                TimeSpan span = new TimeSpan(totaltime.Hours, totaltime.Minutes, totaltime.Seconds);
                return span.ToString(@"hh\:mm\:ss");
            }
            catch { }
            return "00:00:00";
        }

        #endregion

        #region Events
        /// <summary>
        /// NaturalDuration.TimeSpan throws while the duration is unknown, so until the media opens
        /// only the slider value and progress label update and the catch skips the rest; the value
        /// is written before Maximum, so on that first tick it is clamped to the slider's previous
        /// Maximum.
        /// </summary>
        private void ChangeTimeValue(object sender, EventArgs e)
        {
            try
            {
                // Setting the slider here raises sliderTime_ValueChanged, which skips the seek
                // while the timer updates the slider.
                _isTimerUpdate = true;
                sliderTime.Value = mediaplayer.Position.TotalSeconds;
                _isTimerUpdate = false;
                lblProgressTime.Text = GetFormatedTime(mediaplayer.Position);
                sliderTime.Maximum = _player.NaturalDuration.TimeSpan.TotalSeconds;
                lblTotalTime.Text = GetFormatedTime(_player.NaturalDuration.TimeSpan);
            }
            catch { }

        }

        /// <summary>
        /// Removing a MouseUp handler that is not attached has no effect.
        /// </summary>
        private void btnPlayPauseVideo_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                this.MouseUp -= mediaplayer_MouseUp;

                if ((_player.Source == null) && (Source == null))
                    return;

                // The Source property is used only when the player has no source yet, so a file
                // chosen through the open dialog is kept.
                if (_player.Source == null)
                    _player.Source = Source;

                // When the reflected state is not Play (including when reflection fails) the click
                // plays; otherwise it pauses.
                if (GetMediaState(_player) != MediaState.Play)
                {
                    _player.Play();
                    PausePlayState(true);

                    // A new timer is created on each play; InitTimer stops the previous one first.
                    InitTimer();
                }
                else
                {
                    _player.Pause();
                    PausePlayState(false);

                    // Stopping the timer freezes the slider and labels at the paused position.
                    if (_time != null && _time.IsEnabled)
                        _time.Stop();
                }
            }
            catch (Exception ex)
            {
                // Errors reach the user as a message box instead of propagating.
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// true shows the pause icon and hides the play icon; false does the reverse.
        /// </summary>
        private void PausePlayState(bool isPlaying)
        {
            PlayIcon.Visibility = (isPlaying ? Visibility.Collapsed : Visibility.Visible);
            PauseIcon.Visibility = (isPlaying ? Visibility.Visible : Visibility.Collapsed);
        }

        /// <summary>
        /// The timer is stopped before the slider reset, and outside a tick _isTimerUpdate is
        /// false, so setting the slider to 0 goes through sliderTime_ValueChanged as a seek
        /// whenever the value actually changes.
        /// </summary>
        private void btnStopVideo_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                _player.Close();
                PausePlayState(false);
                if (_time != null && _time.IsEnabled)
                    _time.Stop();

                lblProgressTime.Text = "00:00:00";
                sliderTime.Value = 0;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void btnOpenVideo_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                OpenFileDialog op = new OpenFileDialog();

                if (op.ShowDialog() == true)
                {
                    // The chosen file replaces any source, so a later play click keeps it instead
                    // of the Source property.
                    _player.Source = new Uri(op.FileName);
                    _player.Play();
                    // Volume comes from the slider, not from the mute button's state.
                    _player.Volume = sliderVolume.Value;
                    PausePlayState(true);
                    InitTimer();

                    // Right after Play the media is usually not opened yet, so these are set only
                    // when the duration is known; the timer sets these values again once the
                    // duration is known.
                    if (_player.NaturalDuration.HasTimeSpan)
                    {
                        sliderTime.Maximum = _player.NaturalDuration.TimeSpan.TotalSeconds;
                        lblTotalTime.Text = GetFormatedTime(_player.NaturalDuration.TimeSpan);
                    }
                    lblProgressTime.Text = "00:00:00";
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Example: with the slider at 0.4, one click sets volume 0 and shows the mute glyph; a
        /// second click restores 0.4 and the speaker glyph.
        /// </summary>
        private void btnVolume_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                Button btn = (Button)sender;

                if ((string)btn.Content == _volumeChar)
                {
                    _player.Volume = 0;
                    btn.Content = _muteVolumeChar;
                }
                else
                {
                    _player.Volume = sliderVolume.Value;
                    btn.Content = _volumeChar;
                }
            }
            catch { }
        }

        private void btnFixUnfix_Click(object sender, RoutedEventArgs e)
        {
        }

        /// <summary>
        /// The handler detaches itself after showing the info panel, so further enters do nothing
        /// until MouseLeave reattaches it; this pairing keeps at most one subscription.
        /// </summary>
        private void playerBar_MouseEnter(object sender, MouseEventArgs e)
        {
            infoBackground.Opacity = 0.75;
            GridInfo.Visibility = Visibility.Visible;

            playerBar.MouseEnter -= playerBar_MouseEnter;
        }

        private void playerBar_MouseLeave(object sender, MouseEventArgs e)
        {
            GridInfo.Visibility = Visibility.Hidden;
            playerBar.MouseEnter += playerBar_MouseEnter;
        }

        /// <summary>
        /// Any slider value above 0 shows the speaker glyph, and 0 shows the mute glyph, so
        /// dragging to zero looks the same as muting with the button.
        /// </summary>
        private void sliderVolume_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
            Slider slider = (Slider)sender;
            _player.Volume = slider.Value;
            if (_player.Volume > 0)
            {
                btnVolume.Content = _volumeChar;
            }
            else
            {
                btnVolume.Content = _muteVolumeChar;
            }

        }

        /// <summary>
        /// Only user moves reach the seek; slider writes made by the timer tick return early.
        /// </summary>
        private void sliderTime_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
            try
            {
                if (_isTimerUpdate)
                    return;
                Slider slider = (Slider)sender;
                _player.Position = TimeSpan.FromSeconds(slider.Value);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Raising ButtonBase.ClickEvent on the play/pause button runs its Click handlers, so
        /// releasing the mouse over the media toggles playback like a button click.
        /// </summary>
        private void mediaplayer_MouseUp(object sender, MouseButtonEventArgs e)
        {
            (btnPlayPauseVideo).RaiseEvent(new RoutedEventArgs(ButtonBase.ClickEvent));
        }
        #endregion Events

    }
}
