using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Windows.Resources;
using System.Collections.ObjectModel;
using CALVITOR.CP.BLL;
using CALVITOR.CP.Controls.Helpers;
using CALVITOR.CP.Controls.Helpers.ModalWindow;
using CALVITOR.CP.Controls.Helpers.TempMessage;
using CALVITOR.CP.Controls.Resources;
using CALVITOR.CP.Controls.UserControls;
using CALVITOR.CP.Controls.Views;
using CALVITOR.CP.Controls.Views.PersonalMessageBox;
using CALVITOR.CP.CrossCutting.Exceptions;
using CALVITOR.CP.CrossCutting.Log;
using CALVITOR.CP.Windows.Persistence;
using CALVITOR.Model;
using CALVITOR.Model.Enum;

using System.Windows.Threading;
using HockeyApp;

namespace CALVITOR.CP.Windows
{
    /// <summary>
    /// Gerenciador de Inicialização - Classe estática para gerenciar popUps, layouts, modais
    /// </summary>
    public static class CALVITORManager
    {
        public static bool IsBackTextButtonDefault = false;
        public static Brush DefaultBackground = new BrushConverter().ConvertFrom("#FFFFFFFF") as Brush;

        /// <summary>
        /// Retorna Aplicação atual
        /// </summary>
        public static CALVITORApplication Application()
        {
            // A new locator is built on every call; the application object comes from its
            // ApplicationViewModel, so callers should not cache this across language or
            // organization changes.
            return new ViewModelLocator().ApplicationViewModel.Application;
        }

        /// <summary>
        /// Retorna Dicionario de Resources da Aplicação
        /// </summary>
        public static ResourceDictionary RetriveDictionary()
        {
            return App.resource;
        }

        /// <summary>
        /// Retorna texto passado por parametro da String Dictionary
        /// </summary>
        /// <param name="resourceString">De qual resources vai ser feito o Find</param>
        public static string Resource(string resourceString)
        {
            try
            {
                // Any lookup failure, including a missing key, yields an empty string, so callers
                // can test for "" to detect a missing text.
                return RetriveDictionary()[resourceString].ToString();
            }
            catch
            {
            }

            return "";
        }

        /// <summary>
        /// Buscar no Banco as configurações de template
        /// </summary>
        public static void LoadSetup()
        {
            try
            {
                Dictionary<string, List<string>> settingDictionary = new SFABLLSetup().FindAll();

                // Setting keys are the enum description plus "_" and the selected sales
                // organization; for organization 1000, the key is the description followed by
                // "_1000".
                string salesOrg = "_" + Application().SelectedSalesOrganization;

                // If any of the four keys is missing or holds an unparsable color, the exception
                // is logged and the remaining resources keep their earlier values.
                System.Windows.Application.Current.Resources["DefaultColor"] = NewColorByString(settingDictionary[CALVITORManager.RetrieveEnumDescription(ApplicationSetup.CLR_MAIN) + salesOrg].First());
                System.Windows.Application.Current.Resources["DefaultHighLightListItem"] = NewColorByString(settingDictionary[CALVITORManager.RetrieveEnumDescription(ApplicationSetup.CLR_MAIN_LIGHT) + salesOrg].First());
                System.Windows.Application.Current.Resources["DefaultForeground"] = NewColorByString(settingDictionary[CALVITORManager.RetrieveEnumDescription(ApplicationSetup.CLR_FONT) + salesOrg].First());
                System.Windows.Application.Current.Resources["DefaultHighLightForeground"] = NewColorByString(settingDictionary[CALVITORManager.RetrieveEnumDescription(ApplicationSetup.CLR_CONTRAST) + salesOrg].First());
            }
            catch (Exception ex)
            {
                Console.WriteLine("LoadSetup error");
                BaseLogger.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Troca o dicionário de textos da Aplicação pelo idioma informado
        /// </summary>
        /// <param name="language">Idioma do dicionário a ser carregado</param>
        public static void ChangeLanguage(string language)
        {
            string dictionaryPath = string.Format("/Resources/Dictionary/StringResources.{0}.xaml", language);
            Uri location = new Uri(dictionaryPath, UriKind.Relative);

            var newResourceDictionary = System.Windows.Application.LoadComponent(location) as ResourceDictionary;

            (System.Windows.Application.Current.Resources.MergedDictionaries[0]) = newResourceDictionary;
            // Kept in step with the merged dictionary so Resource() reads texts in the new
            // language.
            App.resource = newResourceDictionary;
        }

        // Comboboxes dos filtros passam por aqui
        // Adicionando a opção null
        public static Dictionary<string, string> AjustComboFilter(Dictionary<string, string> dictionary)
        {
            try
            {
                // The empty key is the "no filter" entry and always comes first; a source
                // dictionary that already holds the empty key makes Add throw.
                Dictionary<string, string> newDictionary = new Dictionary<string, string> { { "", Resource("no_filter") } };

                foreach (KeyValuePair<string, string> entry in dictionary)
                {
                    newDictionary.Add(entry.Key, entry.Value);
                }

                return newDictionary;
            }
            catch (Exception e)
            {
                throw (e);
            }
        }

        public static void ExceptionHandling(object exception, DependencyObject sender, bool showMessage = true)
        {
            var title = Resource("error");
            var message = string.Empty;

            // Business errors are shown by the text for their Id; any other exception is shown by
            // the text whose key equals its message.
            if (exception is BusinessException)
            {
                message = Resource((exception as BusinessException).Id);

                BaseLogger.Instance.Debug(exception.ToString());
            }
            else if (exception is Exception)
            {
                message = Resource((exception as Exception).Message.ToString());

                if (string.IsNullOrEmpty(message))
                    message = (exception as Exception).Message.ToString() + "\n" + (exception as Exception).StackTrace;

                BaseLogger.Instance.Debug(exception.ToString());
            }
            else return;

            if (!showMessage) return;

            CALVITORManager.ShowMessageBox1Button(title, message, "OK", sender);
        }

        public static String FindKey(String key)
        {
            try
            {
                return ConfigurationManager.AppSettings.Get(key);
            }
            catch
            {
            }

            return null;
        }

        public static void UpdateKey(String key, String value)
        {
            // Missing keys are delegated to AddKey, which in turn calls back here only when the
            // key exists, so the two never loop.
            if (FindKey(key) == null)
            {
                AddKey(key, value);
                return;
            }

            // Writes the executable's config file; RefreshSection makes the next FindKey read the
            // new value instead of the cached one.
            var appSettingsSection = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
            appSettingsSection.AppSettings.Settings.Remove(key);
            appSettingsSection.AppSettings.Settings.Add(key, value);
            appSettingsSection.Save(ConfigurationSaveMode.Modified);

            ConfigurationManager.RefreshSection("appSettings");
        }

        public static void AddKey(String key, String value)
        {
            try
            {
                if (FindKey(key) != null)
                {
                    UpdateKey(key, value);
                    return;
                }

                var configuration = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
                configuration.AppSettings.Settings.Remove(key);
                configuration.AppSettings.Settings.Add(key, value);
                configuration.Save(ConfigurationSaveMode.Modified);

                ConfigurationManager.RefreshSection("appSettings");
            }
            catch
            {
            }
        }

        /// <summary>
        /// Abrir uma janela Modal sobre outra
        /// </summary>
        /// <param name="contentControl">Qual a Janela para ficar como modal</param>
        /// <param name="sender">Janela que vai receber a janela</param>
        public static void ShowModal(ContentControl contentControl, DependencyObject sender, string txtBackButton = "")
        {
            StandardShowModal(contentControl, sender, true, txtBackButton);
        }

        public static void ShowModalWithoutCloseButton(ContentControl contentControl, DependencyObject sender)
        {
            StandardShowModal(contentControl, sender, false);
        }

        private static void StandardShowModal(ContentControl contentControl, DependencyObject sender, bool showCloseButton, string txtBackButton = "")
        {
            // Completes the loader before any modal appears so it does not stay over the dialog.
            App.Loader.Complete(true);

            WindowModal window = new WindowModal();

            // The default "back" text is used only when the flag is set; otherwise an empty text
            // passes through as given.
            if (IsBackTextButtonDefault)
                txtBackButton = string.IsNullOrEmpty(txtBackButton) ? Resource("back") : txtBackButton;

            window.Show(new BorderWindow(contentControl, showCloseButton, txtBackButton, contentControl.FontSize), Window.GetWindow(sender));
        }

        /// <summary>
        /// Abrir uma janela Modal sobre outra
        /// </summary>
        /// <param name="window">Qual a Janela para ficar como modal</param>
        /// <param name="sender">Janela que vai receber a janela</param>
        public static void ShowModal(Window window, DependencyObject sender)
        {
            App.Loader.Complete(true);

            WindowModal modal = new WindowModal();
            modal.Show(window, sender);
        }

        /// <summary>
        /// Usado para controlar o loader do Botão
        /// </summary>
        public static void ButtonLoader(bool clicked, DependencyObject btnGrid, UIElement sender)
        {
            // Disables the sender while the action runs and dims the first button in the grid,
            // showing its loader; pass false to restore both.
            sender.IsEnabled = !clicked;

            Button button = ReflectionHelper.FindVisualChildren<Button>(btnGrid).FirstOrDefault();

            if (button != null)
                button.Opacity = clicked ? 0.2 : 1;

            Loader loader = ReflectionHelper.FindVisualChildren<Loader>(btnGrid).FirstOrDefault();

            if (loader != null)
                loader.Visibility = clicked ? Visibility.Visible : Visibility.Collapsed;
        }

        /// <summary>
        /// Abre uma janela modal - Tipo PopUp
        /// </summary>
        /// <param name="title">Titulo da mensagem</param>
        /// <param name="message">Mensagem que vai aparecer no popup</param>
        /// <param name="buttonText">Texto para aparecer no botão</param>
        /// <param name="sender">Janela que o modal vai ser aberto em cima</param>
        public static MessageBox1Button ShowMessageBox1Button(string title, string message, string buttonText, DependencyObject sender)
        {
            App.Loader.Complete(true);

            MessageBox1Button messageBox = new MessageBox1Button(title, message, buttonText, CALVITORManager.DefaultBackground);

            new WindowModal().Show(messageBox, sender);

            return messageBox;
        }

        /// <summary>
        /// Abre uma janela modal - Tipo PopUp
        /// </summary>
        /// <param name="title">Titulo da mensagem</param>
        /// <param name="message">Mensagem que vai aparecer no popup</param>
        /// <param name="button1Text">Texto para aparecer no botão 1</param>
        /// <param name="button2Text">Texto para aparecer no botão 2</param>
        /// <param name="sender">Janela que o modal vai ser aberto em cima</param>
        public static MessageBox2Buttons ShowMessageBox2Buttons(string title, string message, string button1Text, string button2Text, DependencyObject sender)
        {
            App.Loader.Complete(true);

            MessageBox2Buttons messageBox = new MessageBox2Buttons(title, message, button1Text, button2Text, CALVITORManager.DefaultBackground);

            new WindowModal().Show(messageBox, sender);

            return messageBox;
        }

        /// <summary>
        /// Abre uma janela modal - Tipo PopUp
        /// </summary>
        /// <param name="title">Titulo da mensagem</param>
        /// <param name="message">Mensagem que vai aparecer no popup</param>
        /// <param name="button1Text">Texto para aparecer no botão 1</param>
        /// <param name="button2Text">Texto para aparecer no botão 2</param>
        /// <param name="button3Text">Texto para aparecer no botão 3</param>
        /// <param name="sender">Janela que o modal vai ser aberto em cima</param>
        public static MessageBox3Buttons ShowMessageBox3Buttons(string title, string message, string button1Text, string button2Text, string button3Text, DependencyObject sender)
        {
            App.Loader.Complete(true);

            MessageBox3Buttons messageBox = new MessageBox3Buttons(title, message, button1Text, button2Text, button3Text, CALVITORManager.DefaultBackground);

            new WindowModal().Show(messageBox, sender);

            return messageBox;
        }

        /// <summary>
        /// Abre uma janela modal - Tipo PopUp
        /// </summary>
        /// <param name="sucess">Abrir dialog de sucesso ou dialog de exception</param>
        /// <param name="message">Mensagem que vai aparecer no popup</param>
        /// <param name="sender">Janela que o modal vai ser aberto em cima</param>
        public static void ShowTempMessage(bool sucess, String message, DependencyObject sender)
        {
            App.Loader.Complete(true);

            if (sucess)
                new TempMessage().ShowSucess(message, sender);
            else
                new TempMessage().ShowError(message, sender);
        }

        /// <summary>
        /// Retorna a propriedade DESCRIPTION de um Enum - IMPORTANTE!
        /// Usado quando estiver resgatando valores no banco de dados
        /// </summary>
        public static String RetrieveEnumDescription(System.Enum _enum)
        {
            // Throws if the enum value has no Description attribute; these descriptions form
            // database setting keys, so renaming them breaks lookups.
            return EnumHelper.GetAttributeOfType<DescriptionAttribute>(_enum).Description.ToString();
        }

        public static SolidColorBrush NewColorByString(String color)
        {
            return new SolidColorBrush((Color)ColorConverter.ConvertFromString(color));
        }

        public static void ButtonClick(Button button)
        {
            button.RaiseEvent(new RoutedEventArgs(Button.ClickEvent));
        }

        public static byte[] LoadImageFromPath(string folderPath, string fileName)
        {
            string filePath = System.IO.Path.Combine(folderPath, fileName);

            if (File.Exists(filePath))
                return File.ReadAllBytes(filePath);

            // A missing file yields an empty array, not null.
            return new byte[0];
        }

        public static void LOG(string message)
        {
            // Logging is on only while log.txt exists in the application folder; deleting that
            // file turns it off.
            if (string.IsNullOrEmpty(message) || !IsOnDebugMode()) return;

            using (var writer = File.AppendText(System.IO.Path.Combine(App.AppPath, "log.txt")))
                writer.WriteLine("[" + DateTime.Now.ToString("dd/MM/yyyy hh:mm:ss:fffffff") + "] " + message);
        }

        public static bool IsOnDebugMode()
        {
            return File.Exists(System.IO.Path.Combine(App.AppPath, "log.txt"));
        }

        public static BitmapImage ImageFromSource(String path, UriKind? kind = null)
        {
            try
            {
                BitmapImage bitmapImage = new BitmapImage();

                bitmapImage.BeginInit();

                if (kind.HasValue)
                    bitmapImage.UriSource = new Uri("pack://application:,,,/../Assets/Images/" + path, kind.Value);
                else
                    bitmapImage.UriSource = new Uri("pack://application:,,,/../Assets/Images/" + path);

                bitmapImage.EndInit();

                return bitmapImage;
            }
            catch (Exception ex)
            {
                BaseLogger.Instance.Error(ex);

                // Rethrowing with "throw ex" resets the stack trace to this method.
                throw ex;
            }
        }

        public static void ShowHideCloseButton(DependencyObject view, Visibility visibility)
        {
            Window win = System.Windows.Window.GetWindow(view);

            var items = ReflectionHelper.FindVisualChildren<Button>(win);

            foreach (var item in items)
            {
                // Close buttons are recognized only by a Tag equal to the string "btnClose".
                if (item.Tag != null && item.Tag.Equals("btnClose"))
                    item.Visibility = visibility;
            }
        }

        /// <summary>
        /// Centralizar aqui uma forma unica de implementar UpdateRange para ObservableCollection
        /// </summary>
        public static ObservableCollection<T> ObsCollectionAddRange<T>(ObservableCollection<T> obsList, List<T> list)
        {
            // The given collection is cleared and refilled rather than replaced, so existing
            // bindings to it see the new items; a null collection creates a new one, and the
            // caller must use the return value.
            if (obsList == null) obsList = new ObservableCollection<T>();

            obsList.Clear();

            list.ForEach(x => obsList.Add(x));

            return obsList;
        }
    }
}
