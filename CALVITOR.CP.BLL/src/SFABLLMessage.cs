/*
 * Serves messages of the selected sales organization and rebuilds document images or videos from
 * stored chunks. FindMessagesByType sorts newest first, and FindBannerImgId builds on it.
 * RetrieveImgVideoBytesByDocumentID reads the chunk list from RetrieveImgVideoContentList and
 * joins it into one byte array. Lookups log and rethrow errors, while the byte assembly logs and
 * returns null instead.
 */
using CYVANIX;
using CALVITOR.CP.CrossCutting.Log;
using CALVITOR.CP.Model;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using CALVITOR.Model;

namespace CALVITOR.CP.BLL
{
    public class SFABLLMessage : BaseBLL
    {
        public SFABLLMessage(CALVITORApplication app)
            : base(app)
        {
        }

        public virtual List<CALVITOR.Model.Message> FindAll()
        {
            try
            {
                var welranoList = WELRANO_MESSAGE.FindAll();
                return ConvertClass<List<WELRANO_MESSAGE>, List<CALVITOR.Model.Message>>(welranoList);
            }
            catch (Exception ex)
            {
                BaseLogger.Instance.Error(ex);
                throw ex;
            }
        }

        public virtual List<CALVITOR.Model.Message> FindMessagesByType(string messageType, int takeMessage = 0)
        {
            try
            {
                // Sorts newest first: by MESSAGE_DATE, then by MESSAGE_HOUR for equal dates, both
                // descending.
                var newsMessage = WELRANO_MESSAGE.FindBySALES_ORGANIZATION_ID(CALVITORApp.SelectedSalesOrganization).Where(w => w.TYPE == messageType).OrderByDescending(o => o.MESSAGE_DATE).ThenByDescending(o => o.MESSAGE_HOUR).ToList();

                // A takeMessage of zero or less keeps every match.
                if (newsMessage?.Count > 0 && takeMessage > 0)
                    newsMessage = newsMessage.Take(takeMessage).ToList();

                return ConvertClass<List<WELRANO_MESSAGE>, List<CALVITOR.Model.Message>>(newsMessage);
            }
            catch (Exception ex)
            {
                BaseLogger.Instance.Error(ex);
                throw ex;
            }
        }

        public CALVITOR.Model.Message FindMessagesById(string imgId)
        {
            try
            {
                // The id is compared to DOCUMENT_ZMI_ID, and with several matches the last one in
                // the finder's order wins.
                var bannerMessage = WELRANO_MESSAGE.FindBySALES_ORGANIZATION_ID(CALVITORApp.SelectedSalesOrganization).Where(w => w.DOCUMENT_ZMI_ID == imgId).LastOrDefault();
                return ConvertClass<WELRANO_MESSAGE, CALVITOR.Model.Message>(bannerMessage);
            }
            catch (Exception ex)
            {
                BaseLogger.Instance.Error(ex);
                throw ex;
            }
        }

        public virtual CALVITOR.Model.Message FindBannerImgId(string typeMsg)
        {
            try
            {
                // Taking one message from the newest-first list makes LastOrDefault return the
                // newest message of that type, or null when none exists.
                return FindMessagesByType(typeMsg, 1).LastOrDefault();
            }
            catch (Exception ex)
            {
                BaseLogger.Instance.Error(ex);
                throw ex;
            }
        }

        public virtual List<WELRANO_DOCUMENT_CONTENT> RetrieveImgVideoContentList(string id)
        {
            var docExistente = WELRANO_DOCUMENT.FindByDOCUMENT_ID(id);

            if (docExistente.Count > 0)
            {
                // Only the first document found is used, and its content chunks are put in
                // CONTENT_SEQUENCE order so they are joined back in sequence.
                return docExistente[0].MBODOCUMENTCONTENTs.OrderBy(o => o.CONTENT_SEQUENCE).ToList();
            }

            return new List<WELRANO_DOCUMENT_CONTENT>();
        }

        public virtual byte[] RetrieveImgVideoBytesByDocumentID(string id)
        {
            // An empty id and a document with no chunks both give null rather than an empty array.
            if (String.IsNullOrEmpty(id))
                return null;

            var contentBytes = RetrieveImgVideoContentList(id);

            if (contentBytes?.Count == 0)
                return null;

            try
            {
                var imgCompleta = new MemoryStream();

                for (int i = 0; i < contentBytes.Count; i++)
                {
                    var bytesAdd = contentBytes[i];

                    // Chunks at positions 2, 5, 8 and so on write only their first 506 bytes, and
                    // all others are written in full. With four chunks, chunks 0, 1 and 3 go in
                    // whole and chunk 2 is cut to 506 bytes.
                    int size = (i % 3 == 2) ? 506 : bytesAdd.CONTENT.Length;
                    imgCompleta.Write(bytesAdd.CONTENT, 0, size);
                }

                return imgCompleta.ToArray();
            }
            catch (Exception ex)
            {
                BaseLogger.Instance.Error("Ocorreu erro ao ler os bytes da imagem.", ex);
                return null;
            }
        }
    }
}
