/*
 * Shows an image that is decoded off the UI thread, hiding a loading ring before the picture is
 * faded in. Every Source change goes through SourcePropertyChangedAsync. That method first looks
 * up the two template parts. If they are not there yet, it marks the change as pending in
 * isSourceChanged, and OnApplyTemplate replays it. For a BitmapImage, the file at its local path
 * is read, decoded into a frozen bitmap and placed in the Image part. Unloading clears the picture
 * and resets isTemplateInit, so Loaded or the next Source change looks the parts up again.
 */
using CM.MahApps.Controls;
using System;
using System.IO;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Windows.Media.Imaging;

using Wpf.Util;
using ObriNo.CarryMap.Engine.Common.Attributes;

namespace ObriNo.CarryMap.Client.Desktop.Controls
{
    /// <summary>
    /// The loading part is cast to ProgressRing and the content part to UIElement, so a part of
    /// another type counts as missing and initialisation fails.
    /// </summary>
    [TemplatePart(Name = LoadingControlTmpl)]
    [TemplatePart(Name = ImageContentTmpl, Type = typeof(Image))]
    [NotObfuscated]
    public class AsyncImage : ControlBase
    {
        #region Static

        /// <summary>
        /// Only Source has a change callback; its default of null means nothing is loaded until a
        /// source is set.
        /// </summary>
        public static readonly DependencyProperty SourceProperty = DependencyProperty.Register("Source", typeof(ImageSource), typeof(AsyncImage), new PropertyMetadata(null, SourcePropertyChangedAsync));
        public static readonly DependencyProperty StretchProperty = DependencyProperty.Register("Stretch", typeof(Stretch), typeof(AsyncImage), new PropertyMetadata(Stretch.None));
        /// <summary>
        /// FastDuration, 170 ms by default, is the duration passed both when hiding the loading
        /// ring and when showing the image.
        /// </summary>
        public static readonly DependencyProperty FastDurationProperty = DependencyProperty.Register("FastDuration", typeof(TimeSpan), typeof(AsyncImage), new PropertyMetadata(TimeSpan.FromMilliseconds(170)));
        public static readonly DependencyProperty SlowDurationProperty = DependencyProperty.Register("SlowDuration", typeof(TimeSpan), typeof(AsyncImage), new PropertyMetadata(TimeSpan.FromMilliseconds(350)));

        #endregion

        #region Constants

        const string LoadingControlTmpl = "LoadingControl";
        const string ImageContentTmpl = "ContentImage";

        #endregion

        #region Fields

        ProgressRing loadingControl;
        Storyboard loadingStoryboard;
        UIElement contentImage;

        /// <summary>
        /// isTemplateInit becomes true once both parts are found; isSourceChanged records a Source
        /// set before that, to be replayed later.
        /// </summary>
        bool isTemplateInit;
        bool isSourceChanged;
        bool isSourceChangedAndRunning;

        #endregion

        #region Constructor

        public AsyncImage()
        {
            IsVisibleChanged += IsVisibleChangedHandler;
            Loaded += LoadedHandler;
            Unloaded += UnloadedHandlerAsync;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets an ImageSource representing the Image.
        /// </summary>
        public ImageSource Source
        {
            get { return GetValue(SourceProperty) as ImageSource; }
            set { SetValue(SourceProperty, value); }
        }

        /// <summary>
        /// Значение, показывающее, как будет заполняться изображение.
        /// </summary>
        public Stretch Stretch
        {
            get { return (Stretch)GetValue(StretchProperty); }
            set { SetValue(StretchProperty, value); }
        }

        /// <summary>
        /// Время анимации.
        /// </summary>
        public TimeSpan FastDuration
        {
            get { return (TimeSpan)GetValue(FastDurationProperty); }
            set { SetValue(FastDurationProperty, value); }
        }
        /// <summary>
        /// Время медленной анимации.
        /// </summary>
        public TimeSpan SlowDuration
        {
            get { return (TimeSpan)GetValue(SlowDurationProperty); }
            set { SetValue(SlowDurationProperty, value); }
        }

        #endregion

        #region Внутренняя логика

        /// <summary>
        /// Runs on each Source change and on replays from OnApplyTemplate and LoadedHandler. Only a
        /// BitmapImage is loaded, from the file at UriSource.LocalPath. A null source just hides
        /// the ring, and any other ImageSource type leaves the Image as it is.
        /// </summary>
        static async void SourcePropertyChangedAsync(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            var control = sender as AsyncImage;
            if (control == null)
                return;

            var src = e.NewValue as ImageSource;

            //  проверяем, инициализированн ли компонент?
            if (!control.isTemplateInit)
            {
                //  если нет, то пробуем это сделать,
                control.isTemplateInit = control.SetTemplateInit();

                //  если так и не удалось, то устанавливаем флаг, о том, что запросили смену изображения, и смотрим, что делать дальше.
                if (!control.isTemplateInit)
                {
                    // The pending Source is reapplied once the template is applied.
                    control.isSourceChanged = true;
                    return;
                }
            }
            //  инициализациа произошла или ранее

            //  проверяем, был ли запрос на загрузку новой графики до инициализации компонента?
            //  если был, то выполняем запрошенную загрузку
            if (control.isSourceChanged)
            {
                // The flag is cleared before loading so a later OnApplyTemplate does not replay
                // the same change again. The current Source is used because it holds the latest
                // value set while waiting.
                control.isSourceChanged = false;

                //  заменяем новым, который ранее устанавливался
                src = control.Source;
            }

            try
            {
                //  статическое поведение - цвет или изображение
                if (src == null)
                {
                    // The Image keeps whatever it showed before; only the loading ring is hidden.
                    await control.StopLoadingAsync();
                    return;
                }
                else if (src is BitmapImage bmp)
                    control.LoadImageAsync(File.ReadAllBytes(bmp.UriSource.LocalPath));
            }
            catch (FileNotFoundException ex)
            {
                // A missing file or bad URI is logged and the ring hidden, so the control does not
                // keep showing a loader for an image that will never come.
                System.Diagnostics.Debug.WriteLine("[AsyncImage/SourcePropertyChanged]: Перехвачено исключение - " + ex.Message + "; stack - " + ex.StackTrace);
                await control.StopLoadingAsync();
            }
            catch (UriFormatException ex)
            {
                System.Diagnostics.Debug.WriteLine("[AsyncImage/SourcePropertyChanged]: Перехвачено исключение - " + ex.Message + "; stack - " + ex.StackTrace);
                await control.StopLoadingAsync();
            }
            catch (Exception ex)
            {
                // Any other exception is only logged; the loading ring's state is left as is.
                System.Diagnostics.Debug.WriteLine("[AsyncImage/SourcePropertyChanged]: Перехвачено исключение - " + ex.Message + "; stack - " + ex.StackTrace);               
            }
        }

        /// <summary>
        /// Does nothing until the parts are found. On becoming visible with no running storyboard,
        /// the loading style is reapplied; on hiding, a storyboard, if any, jumps to its fill
        /// state.
        /// </summary>
        void IsVisibleChangedHandler(object sender, DependencyPropertyChangedEventArgs args)
        {
            if (contentImage == null)
                return;

            if (IsVisible && (loadingStoryboard == null || loadingStoryboard.GetCurrentState(loadingControl) == ClockState.Stopped))
            {
                SetLoadingCircleStyle();
            }
            else if (!IsVisible)
            {
                loadingStoryboard?.SkipToFill(loadingControl);
            }
        }

        /// <summary>
        /// Decoding runs on a worker thread. The bytes are opened as a System.Drawing image and
        /// re-saved in its own raw format into a fresh stream. That stream feeds a BitmapImage that
        /// loads fully at EndInit because of OnLoad caching. The code after the await then hides
        /// the ring, sets the Image source and starts the fade-in.
        /// </summary>
        async Task LoadImageAsync(byte[] imgBytes)
        {
            var imageSource = await Task.Run(() =>
            {
                using (var msImg = new MemoryStream(imgBytes))
                {
                    var image = System.Drawing.Image.FromStream(msImg);
                    var bitmapImage = new BitmapImage();
                    bitmapImage.BeginInit();
                    bitmapImage.CacheOption = BitmapCacheOption.OnLoad;
                    var mStrm = new MemoryStream();
                    image.Save(mStrm, image.RawFormat);
                    // Save leaves the stream position at the end; rewinding lets the BitmapImage
                    // read the encoded data from the start.
                    mStrm.Seek(0, SeekOrigin.Begin);
                    bitmapImage.StreamSource = mStrm;
                    bitmapImage.EndInit();
                    // Freezing lets the bitmap built on the pool thread be used by the UI thread
                    // after the await.
                    bitmapImage.Freeze();
                    return bitmapImage;
                }
            });

            // This continues on the UI thread the load was started from, so the template parts can
            // be changed here.
            await StopLoadingAsync();
            (contentImage as Image).Source = null;
            (contentImage as Image).Source = imageSource;
            contentImage.CacheMode = new System.Windows.Media.BitmapCache();

            ShowImageAsync();
        }

        /// <summary>
        /// Устанавливает (<see cref="loadingControl"/>, <see cref="loadingStoryboard"/>, <see cref="contentImage"/>) и возвращает значение, указывающее, удалось ли их проинициализировать?
        /// </summary>
        bool SetTemplateInit()
        {
            //  проверяем, инициализированны ли объекты.
            //  прервываем сеанс, если не все объекты определены                
            if ((loadingControl = GetTemplateChild(LoadingControlTmpl) as ProgressRing) != null
                && (contentImage = GetTemplateChild(ImageContentTmpl) as UIElement) != null)
            {
                //  устанавливаем стиль анимации загрузки
                SetLoadingCircleStyle();

                //  инициализация компонентов успешна
                return true;
            }

            //  инициализация компонентов не удалась
            return false;
        }
        /// <summary>
        /// TryFindResource returns null when the key is not found, which sets the ring back to no
        /// explicit style.
        /// </summary>
        void SetLoadingCircleStyle()
        {
            loadingControl.Style = TryFindResource("LoadingProgressCircleStyle") as Style;
        }

        /// <summary>
        /// With no loading part yet, Task.Yield still keeps the method asynchronous for callers
        /// that await it.
        /// </summary>
        async Task StopLoadingAsync()
        {
            if (loadingControl != null)
                await AnimationsHelper.SwitchOpacityAsync(loadingControl, toVisible: false, duration: FastDuration);
            else
                await Task.Yield();
        }

        async void ShowImageAsync()
        {
            await AnimationsHelper.SwitchOpacityAsync(contentImage, toVisible: true, duration: FastDuration);
        }

        /// <summary>
        /// Replays a Source set before the template existed, passing the current Source as the new
        /// value.
        /// </summary>
        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();
            if (isSourceChanged)
                SourcePropertyChangedAsync(this, new DependencyPropertyChangedEventArgs(SourceProperty, null, Source));
        }

        /// <summary>
        /// After Unloaded has reset isTemplateInit while the parts are still held, this reloads the
        /// current Source so the picture cleared on unload comes back.
        /// </summary>
        void LoadedHandler(object sender, RoutedEventArgs e)
        {
            if (!isTemplateInit && contentImage != null && Source != null)
                SourcePropertyChangedAsync(this, new DependencyPropertyChangedEventArgs(SourceProperty, null, Source));
        }

        /// <summary>
        /// Stops the storyboard, removes opacity animations by passing null, and drops the image.
        /// The finally block resets isTemplateInit even if clearing threw, so the parts are looked
        /// up again on the next load.
        /// </summary>
        async void UnloadedHandlerAsync(object sender, RoutedEventArgs e)
        {
            if (contentImage == null)
                return;

            isSourceChangedAndRunning = false;

            try
            {
                loadingStoryboard?.Stop(loadingControl);
                BeginAnimation(OpacityProperty, null);
                loadingControl.BeginAnimation(OpacityProperty, null);

                (contentImage as Image).Source = null;
                await Task.Yield();
            }
            catch (InvalidOperationException ex)
            {
                System.Diagnostics.Debug.WriteLine("[AsyncImage/UnloadedHandlerAsync]: Перехвачено исключение - " + ex.Message + "; stack - " + ex.StackTrace);
            }
            catch (NullReferenceException ex)
            {
                System.Diagnostics.Debug.WriteLine("[AsyncImage/UnloadedHandlerAsync]: Перехвачено исключение - " + ex.Message + "; stack - " + ex.StackTrace);
            }
            finally
            {
                isTemplateInit = false;
            }
        }

        #endregion
    }
}
