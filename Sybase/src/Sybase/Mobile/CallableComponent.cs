using System;
using com.sybase.afx.json;

namespace Sybase.Mobile
{
    /// <summary>
    /// A CallableComponent is an Extensions' component called to execute an operation that could not executed by the SUP Client. 
    /// <para>These operation must be synchronous blocking operations.  The CallableComponent class is thread-safe.</para>
    /// <para>Example:  Called to capture a biometric, or scan a barcode</para>
    /// </summary>

    /**
 * <h1>Table of Contents</h1>
 * 
 * <table border="0" cellpadding="1" width="80%" >
 * <tr><td> {@link #Call(JsonObject) Call() </td>
 *     <td> Called to execute an operation </td></tr>
 * <tr><td> {@link #ComponentName ComponentName }</td>
 *     <td> Gets the unique name for this service.</td></tr>
 * </table>
 */ 
    public abstract class CallableComponent {
        /// <summary>
        /// Set once in the constructor and never changed, so the name can act as the key the
        /// component is looked up by.
        /// </summary>
        private String _name;

        /// <summary>
        ///  Method that is called when {@link Application#Call Application Extension Call()} or 
        ///  (for Offline Apps and SharedApps only) {@link Application#AppCallBack AppCall()} is called with a Component name that 
        ///  refers to an instance of these components.  This method will  be called synchronously from the Application.Call method (see {@link Application#Call}).
        ///  Application Extension Call or AppCall runs on a background thread, providing a synchronous 'thread-based' API to the app developer.  However,
        ///  the DO API (for offline) always runs on a comman worker thread that is separate and job-based.  When issueing DO commands, avoid long 
        ///  operations that might time-out like {@link IRequest#Execute}. We suggest issuing async requests.
        /// </summary>
        /// <param name="parameters"> parameters is a JsonObject type that contains a set of key/value pairs.  The CallableComponent's Call method must not retain the parameters object 
        /// </param>
        /// <returns> Returns true if the component processed the request.  Components may return false to indicate that they do not provide support for the function. In that
        /// case, the framework's AppCall or Application Extension Call method will return an exeception to the app.</returns>

        public abstract Boolean Call(JsonObject parameters);
        /// <summary>
        /// The name should be unique among registered components, because calls pick the component
        /// by this name.
        /// </summary>
        public CallableComponent(String componentName) {
            // The name is stored as given; there is no check for null or for duplicates.
            _name = componentName;
        }

        /// <summary>
        /// Accessor for the unique name of this service.
        /// </summary>
        /// <returns> The unique CallableComponent name for this service.</returns>
        public String ComponentName {
            get {
                return _name;
            }
        }
    }
}
