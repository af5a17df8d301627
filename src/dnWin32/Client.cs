using System;
using System.Collections;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;

namespace dnWin32
{
    /// <summary>
    /// Represents the Client for Mention (dnWin32)
    /// </summary>
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("17562063-2335-459F-91C8-3D22A23C7998")]
    [ProgId("dnWin32.Client")]
    public class Client
    {
        #region Member
        /// <summary>
        /// Prefix that callers can test for to tell a failure string apart from a normal result;
        /// the exception message follows after one space.
        /// </summary>
        private const string _errorIndicator = "#ERROR#";
        /// <summary>
        /// DoNetForm treats the call as a dialog only when the flag equals this text exactly, with
        /// case and hashes included.
        /// </summary>
        private const string _dialogIndicator = "#NETDIALOG#";
        private const string _assemblyFolder = "dnMention";

        // for UnitTests
        private static readonly log4net.ILog _log = log4net.LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        /// <summary>
        /// Evaluated once per process. When it is true, assemblies load from the working directory,
        /// MentionSettings is neither checked nor decoded, and DoNetForm rethrows instead of
        /// returning an error string.
        /// </summary>
        private static readonly bool _isUnitTestRunning = dnStart.UnitTestDetector.IsUnitTestRunning();
        #endregion

        #region properties
        /// <summary>
        /// property for passing infos to Mention
        /// </summary>
        public string MentionSettings { get; set; }

        /// <summary>
        /// property for requesting the name of this Typelib 
        /// </summary>
        public string Name
        {
            get
            {
                return this.GetType().Name;
            }
        }

        /// <summary>
        /// Property for requesting the Version
        /// </summary>
        public string Version
        {
            get
            {
                return typeof(Client).Assembly.GetName().Version.ToString();
            }
        }

        public string dnMentionPath
        {
            get
            {
                // Registers the resolve handler before the load, so dependencies of dnForm.dll can
                // be found in the dnMention folder.
                Init();
                string basePath = "dnForm.dll";

                if (!_isUnitTestRunning)
                {
                    basePath = Path.Combine(".\\", _assemblyFolder, basePath);
                }

                // Loading the assembly yields the absolute folder. If the file is missing, this
                // getter throws because it has no catch.
                var assemblyPath = Assembly.UnsafeLoadFrom(basePath).Location;

                return Path.GetDirectoryName(assemblyPath);
            }
        }
        #endregion

        #region public methods
        /// <summary>
        /// requests the formular with the given name from dnFormular
        /// </summary>
        /// <param name="formName">the name of the formular to be opened by the mention client (dnMention)</param>
        /// <param name="dialogFlag">the flag indication if the call is done as a dialog. #NETDIALOG# means dialog true</param>
        /// <returns>returns the return value from the dnForm.RequestHandler</returns>
        public string DoNetForm(string formName, string dialogFlag, string parameter)
        {
            try
            {
                LogCallExecution();

                Init();

                var type = GetFormRequestHandlerType();

                var instance = Activator.CreateInstance(type);

                var getform = type.GetMethod("GetSelectedValue", new Type[] { typeof(string), typeof(bool), typeof(string) });
                // The RequestHandler overload is chosen by its exact signature (string, bool,
                // string). Changing these types makes GetMethod return null, and the call then
                // fails inside the catch.
                var parameters = new object[] { formName, dialogFlag == _dialogIndicator, parameter };
                return getform.Invoke(instance, parameters) as string;
            }
            catch (Exception ex)
            {
                // Data.Add throws on a duplicate key. This is possible if the handler's exception
                // already carries "Form", "Flag" or "Param", and it would escape this catch.
                ex.Data.Add("Form", formName);
                ex.Data.Add("Flag", dialogFlag);
                ex.Data.Add("Param", parameter);

                // Unit tests need the real exception. Callers get only the #ERROR# string.
                if (_isUnitTestRunning) throw;

                return GetErrorIndication(ex);
            }
        }

        /// <summary>
        /// requests the analytic formular with the given name from dnFormular
        /// </summary>
        /// <param name="formName">the name of the analytic formular to be opened by the mention client (dnMention)</param>
        /// <returns>returns the return value from the dnForm.RequestHandler</returns>
        public string DoNetAnalyticForm(string formName, string parameter)
        {
            try
            {
                LogCallExecution();

                Init();

                var type = GetFormRequestHandlerType();

                var instance = Activator.CreateInstance(type);

                type.GetMethod("ShowAnalyticForm", new Type[] { typeof(string), typeof(string) }).Invoke(instance, new object[] { formName, parameter });
                return string.Empty;
            }
            catch (Exception ex)
            {
                return GetErrorIndication(ex);
            }
        }

        public string GetQRCode(string content)
        {
            try
            {
                // The content arrives Base64 encoded and holds UTF-8 text. Invalid Base64 throws a
                // FormatException, which is returned as an error string.
                byte[] buffer = Convert.FromBase64String(content);
                var decodedString = Encoding.UTF8.GetString(buffer);

                Init();

                var type = GetFormRequestHandlerType();

                var instance = Activator.CreateInstance(type);

                var getmethod = type.GetMethod("GetQRCode", new Type[] { typeof(string) });
                return getmethod.Invoke(instance, new object[] { decodedString }) as string;
            }
            catch (Exception ex)
            {
                return GetErrorIndication(ex);
            }
        }

        public string GetMentionAssemblyInfo()
        {
            // This logging runs outside the try, unlike in the other methods, so a logging failure
            // here reaches the caller.
            LogCallExecution();

            try
            {
                Init();

                var type = GetFormRequestHandlerType();

                var instance = Activator.CreateInstance(type);

                return type.GetMethod("GetMentionAssembliesInfo").Invoke(instance, null) as string;
            }
            catch (Exception ex)
            {
                return GetErrorIndication(ex);
            }
        }
        #endregion

        #region private methods
        
        #region logging
        /// <summary>
        /// Creates the string for showing the error
        /// </summary>
        /// <param name="ex">the exception to be analyzed</param>
        /// <returns>the analyzed error</returns>
        private string GetErrorIndication(Exception ex)
        {
            LogException(ex);

            // Invoke wraps what the handler throws, so the message comes from the real cause.
            return _errorIndicator + " " + ((ex as TargetInvocationException)?.InnerException ?? ex).Message;
        }

        /// <summary>
        /// Initializes Unhandled Exception and Resolve for Assemblies
        /// </summary>
        private void Init()
        {
            // The handlers are static, so removing before adding keeps exactly one subscription of
            // each per process, however many Client objects run Init. Removing a handler that is
            // not subscribed does nothing.
            AppDomain.CurrentDomain.UnhandledException -= new UnhandledExceptionEventHandler(CurrentDomain_UnhandledException);
            AppDomain.CurrentDomain.AssemblyResolve -= new ResolveEventHandler(CurrentDomain_AssemblyResolve);
            AppDomain.CurrentDomain.UnhandledException += new UnhandledExceptionEventHandler(CurrentDomain_UnhandledException);
            AppDomain.CurrentDomain.AssemblyResolve += new ResolveEventHandler(CurrentDomain_AssemblyResolve);
        }

        private void LogCallExecution()
        {
            _log.Debug("******************************");
            _log.Debug("*** CALLING DNWIN32 CLIENT ***");
            _log.Debug("******************************");
        }
        #endregion

        /// <summary>
        /// Delivers the Type to request the Parameter from dnMention
        /// </summary>
        private Type GetFormRequestHandlerType()
        {
            string basePath = "dnForm.dll";
            string settings = MentionSettings;

            if (!_isUnitTestRunning)
            {
                basePath = Path.Combine(".\\", _assemblyFolder, basePath);

                // The client must set MentionSettings before any form call outside unit tests. The
                // German message text is shown to users through #ERROR#.
                if (string.IsNullOrWhiteSpace(MentionSettings))
                    throw new ArgumentNullException("MentionSettings wurden nicht gesetzt!");

                // Decodes MentionSettings from Base64 to text for this call only. MentionSettings
                // keeps its Base64 value, so every call on the same instance decodes it afresh.
                using (MemoryStream msTempStream = new MemoryStream(Convert.FromBase64String(MentionSettings)))
                {
                    using (StreamReader sReader = new StreamReader(msTempStream))
                    {
                        settings = sReader.ReadToEnd();
                    }
                }
            }
           
            // UnsafeLoadFrom loads without the zone check that is applied to files from network
            // locations.
            var assembly = Assembly.UnsafeLoadFrom(basePath);

            if (assembly == null)
            {
                throw new NullReferenceException("Assembly " + basePath + " konnte nicht gefunden werden");
            }

            // The type name must match the class in dnForm.dll. A null type makes the next line
            // throw a NullReferenceException.
            var type = assembly.GetType("dnForm.RequestHandler");

            var method = type.GetMethod("Init", new Type[] { typeof(string) });

            // A separate instance receives Init. Each caller then creates another instance, so any
            // setup Init does must act beyond this instance for the caller to benefit.
            var instance = Activator.CreateInstance(type);

            method.Invoke(instance, new object[] { settings });

            return type;
        }

        /// <summary>
        /// Finds the necessary Assemblies
        /// </summary>
        private static Assembly CurrentDomain_AssemblyResolve(object sender, ResolveEventArgs args)
        {
            string[] assemblyNameParts = args.Name.Split(new char[] { ',' });

            //ignore i.e. *.resources.dll
            if (assemblyNameParts[0].EndsWith(".resources", StringComparison.OrdinalIgnoreCase))
            {
                _log.Debug("assembly " + assemblyNameParts[0] + " will not be loaded!");

                // Returning null lets the runtime fall back to the neutral resources instead of
                // throwing because a satellite file is missing.
                return null;
            }

            // Reuses an assembly already in the AppDomain when the full name matches, so the same
            // identity is not loaded a second time from another path.
            Assembly loadedAssembly = AppDomain.CurrentDomain.GetAssemblies().FirstOrDefault(a => a.FullName == args.Name);

            if (loadedAssembly != null)
            {
                _log.Debug("assembly " + loadedAssembly.FullName + " already loaded!");

                return loadedAssembly;
            }

            var assemblyname = assemblyNameParts[0] + ".dll";

            var fileNameWithPath = _isUnitTestRunning ? assemblyname : Path.Combine(".\\", _assemblyFolder, assemblyname);

            _log.Debug("Resolving Assembly " + fileNameWithPath);

            return Assembly.UnsafeLoadFrom(fileNameWithPath);
        }

        /// <summary>
        /// Event Handler when UnhandledExceptions occurs 
        /// </summary>
        /// <param name="sender">the sender</param>
        /// <param name="e">the event arguments containing the Exception Object</param>
        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
        private static void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            // ExceptionObject can be a non-Exception object thrown by other languages. Such
            // objects are not logged.
            if (e.ExceptionObject is Exception ex)
            {
                LogException(ex);
            }
        }

        /// <summary>
        /// General Error Logging 
        /// </summary>
        /// <param name="ex">
        /// Exception to log (always a top level exception not derived from an inner exception)
        /// </param>
        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
        private static void LogException(Exception ex)
        {
            string err = ex.Message;

            foreach (DictionaryEntry de in ex.Data)
            {
                err += Environment.NewLine + string.Format("{0}:{1}", de.Key, de.Value);
            }

            // Adds the machine and user name so that log entries from different workstations can
            // be told apart.
            err += Environment.NewLine + "Arbeitsplatz:" + Environment.MachineName + " # " + Environment.UserName;

            err += ex.StackTrace;
            Exception innerException = ex.InnerException;
            // Appends each inner exception's message and stack trace in turn, from the outermost
            // to the innermost.
            while (innerException != null)
            {
                err += innerException.Message + innerException.StackTrace;
                innerException = innerException.InnerException;
            }

            _log.Error(err);
        }
        #endregion
    }
}
