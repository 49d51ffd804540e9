/*
 * Declares the message business class, which adds only a constructor that passes the application
 * to SFABLLMessage.
 */
using CALVITOR.CP.BLL;
using CYVANIX;
using System.Net.Mail;
using CALVITOR.Model;
using CALVITOR.CP.Model;
using CALVITOR.CP.CrossCutting.Log;
using Sybase.Persistence;

namespace CALVITOR.BLL
{
    public class BLLMessage : SFABLLMessage
    {
        public BLLMessage(Model.CALVITORApplication app) : base(app)
        {
           
        }


    }
}
