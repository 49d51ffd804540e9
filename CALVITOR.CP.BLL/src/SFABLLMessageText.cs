/*
 * Reads WELRANO_MESSAGE_TEXT rows and returns them converted, as one row by message id, or joined
 * into a single string. Errors are logged and rethrown.
 */
using CYVANIX;
using CALVITOR.CP.CrossCutting.Log;
using CALVITOR.CP.Model;
using System;
using System.Collections.Generic;
using System.Linq;
using CALVITOR.Model;

namespace CALVITOR.CP.BLL
{
    public class SFABLLMessageText : BaseBLL
    {
        public SFABLLMessageText(CALVITORApplication app)
            : base(app)
        {
        }

        public virtual List<CALVITOR.Model.MessageText> FindAll()
        {
            try
            {
                var welranoList = WELRANO_MESSAGE_TEXT.FindAll();
                return ConvertClass<List<WELRANO_MESSAGE_TEXT>, List<CALVITOR.Model.MessageText>>(welranoList);
            }
            catch (Exception ex)
            {
                BaseLogger.Instance.Error(ex);
                throw ex;
            }
        }

        public virtual CALVITOR.Model.MessageText FindMessagesByID(string messageId)
        {
            try
            {
                // Only the first row of the message is converted, taken in the finder's order
                // rather than by SEQUENCE.
                var txtMessage = WELRANO_MESSAGE_TEXT.FindByMESSAGE_ID(messageId).FirstOrDefault();
                return ConvertClass<WELRANO_MESSAGE_TEXT, CALVITOR.Model.MessageText>(txtMessage);
            }
            catch (Exception ex)
            {
                BaseLogger.Instance.Error(ex);
                throw ex;
            }
        }

        public virtual string FindTextMessagesByID(string messageId)
        {
            try
            {
                string text = "";
                // Lines are joined in SEQUENCE order with a newline between them, so sequences 2
                // and 1 holding "b" and "a" give "a\nb". No rows give an empty string. While the
                // text so far is empty, no separator is added, so leading empty lines vanish.
                foreach (var msg in WELRANO_MESSAGE_TEXT.FindByMESSAGE_ID(messageId).OrderBy(x => x.SEQUENCE).ToList())
                {
                    if (text.Length > 0)
                    {
                        text += "\n";
                    }

                    text += msg.TEXT;
                }

                return text;
            }
            catch (Exception ex)
            {
                BaseLogger.Instance.Error(ex);
                throw ex;
            }
        }
    }
}
