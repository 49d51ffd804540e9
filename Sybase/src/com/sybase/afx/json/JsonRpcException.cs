/*
 * Carries a JSON-RPC error, made of an error code, error text and content, together with a message
 * and cause of its own. Each property forwards to a Get/Set pair over a private field, and the
 * Init methods set a field and return this so setup can be chained. FinishInit then derives the
 * message from the error text and returns a new instance built with that message and cause. The
 * base exception's message and inner exception can only be set through its constructor.
 */
using System;

namespace com.sybase.afx.json
{
public class JsonRpcException : System.ApplicationException
{
    private System.Exception __cause;
    public System.Exception Cause
    {
        get
        {
            return GetCause();
        }
        
        set
        {
            SetCause(value);
        }
        
    }

    private string __message = "";
    /// <summary>
    /// new hides Exception.Message, so through an Exception reference the base message is read,
    /// which the two-argument constructor fills, as FinishInit uses.
    /// </summary>
    new public string Message
    {
        get
        {
            return GetMessage();
        }
        
        set
        {
            SetMessage(value);
        }
        
    }

    private int __errorCode;
    public int ErrorCode
    {
        get
        {
            return GetErrorCode();
        }
        
        set
        {
            SetErrorCode(value);
        }
        
    }

    /// <summary>
    /// Starts as empty, not null, so IsError is true and FinishInit adds its prefix unless this is
    /// set to null; a bare instance ends with the message JSON-RPC Error: followed by nothing.
    /// </summary>
    private string __errorMessage = "";
    public string ErrorMessage
    {
        get
        {
            return GetErrorMessage();
        }
        
        set
        {
            SetErrorMessage(value);
        }
        
    }

    private object __errorContent;
    public object ErrorContent
    {
        get
        {
            return GetErrorContent();
        }
        
        set
        {
            SetErrorContent(value);
        }
        
    }

	public JsonRpcException() : base() {}

    public JsonRpcException InitCause(System.Exception _cause)
    {
        SetCause(_cause);
        return this;
    }

    public System.Exception GetCause()
    {
        return __cause;
    }

    public void SetCause(System.Exception _cause)
    {
        __cause = _cause;
    }

    public JsonRpcException InitMessage(string _message)
    {
        SetMessage(_message);
        return this;
    }

    public string GetMessage()
    {
        return __message;
    }

    public void SetMessage(string _message)
    {
        __message = _message;
    }

    public JsonRpcException InitErrorCode(int _errorCode)
    {
        SetErrorCode(_errorCode);
        return this;
    }

    public int GetErrorCode()
    {
        return __errorCode;
    }

    public void SetErrorCode(int _errorCode)
    {
        __errorCode = _errorCode;
    }

    public JsonRpcException InitErrorMessage(string _errorMessage)
    {
        SetErrorMessage(_errorMessage);
        return this;
    }

    public string GetErrorMessage()
    {
        return __errorMessage;
    }

    public void SetErrorMessage(string _errorMessage)
    {
        __errorMessage = _errorMessage;
    }

    public JsonRpcException InitErrorContent(object _errorContent)
    {
        SetErrorContent(_errorContent);
        return this;
    }

    public object GetErrorContent()
    {
        return __errorContent;
    }

    public void SetErrorContent(object _errorContent)
    {
        __errorContent = _errorContent;
    }
    public virtual bool IsError()
    {
        return (!(GetErrorMessage() == null));
    }

	public JsonRpcException(string message, System.Exception cause) : base(message, cause) {}
    public JsonRpcException FinishInit()
    {
        if (GetErrorMessage() != null)
        {
            // Overwrites any message from InitMessage, e.g. error text Method not found gives
            // JSON-RPC Error: Method not found.
            SetMessage(new Sybase.Collections.StringList(2).AddThis("JSON-RPC Error: ").AddThis(GetErrorMessage()).Concat());
        }
        {
            String _message_ = null;
            System.Exception _cause_ = null;
            _message_ = GetMessage();
            _cause_ = GetCause();
            JsonRpcException _e = new JsonRpcException(_message_, _cause_);
            // The setters copy every field, so the new instance's properties match the receiver's.
            _e.SetCause(GetCause());
            _e.SetMessage(GetMessage());
            _e.SetErrorCode(GetErrorCode());
            _e.SetErrorMessage(GetErrorMessage());
            _e.SetErrorContent(GetErrorContent());
            return _e;
        }
    }
}
}
