/*
 * Serializable message-text type that adds no members to its base type.
 */
using System;
using CALVITOR.CP.Model;

namespace CALVITOR.Model
{
    [Serializable]
    [System.ComponentModel.Description("WELRANO_MESSAGE_TEXT")]
    public class MessageText : CALVITORMessageText
    {
    }

}
