using System;
using System.Linq;
using CALVITOR.CP.BLL;
using CALVITOR.Model;
using CYVANIX;

namespace CALVITOR.BLL.Tests.CustomerJobs
{
    /// <summary>
    /// The rows SyncMessage and SyncDocument bring: messages of three types (one of another
    /// organization), a text in two rows, an image in pieces and a video.
    /// </summary>
    public class MessageRows : CustomerRows
    {
        public MessageRows()
        {
            foreach (var (id, type, day, hour, img, video, org) in new[] {
                ("M1", "03", 1, 10, "", "", "1000"), ("M2", "03", 2, 9, "", "", "1000"), ("M3", "03", 2, 15, "", "", "1000"), ("M4", "03", 0, 8, "", "", "1000"),
                ("M5", "03", 5, 8, "", "", "2000"), ("B1", "01", 0, 9, "IMG0", "", "1000"), ("B2", "01", 3, 9, "IMG1", "VID1", "1000"), ("R1", "02", 3, 9, "", "", "1000") })
                Write<WELRANO_MESSAGE>(new { MESSAGE_ID = id, SALES_ORGANIZATION_ID = org, PARTNER_ID = Partner, MESSAGE_DATE = new DateTime(2024, 3, 1).AddDays(day - 1), MESSAGE_HOUR = new DateTime(1900, 1, 1, hour, 0, 0), TYPE = type, TITLE = "AVISO " + id, DOCUMENT_ZMI_ID = img, DOCUMENT_ZMV_ID = video });
            foreach (var (seq, text) in new[] { ("2", "MUNDO"), ("1", "OLA") })
                Write<WELRANO_MESSAGE_TEXT>(new { MESSAGE_ID = "B2", SEQUENCE = seq, PARTNER_ID = Partner, TEXT = text });
            // A document line of 2550 bytes comes in three pieces of at most 1022: the third holds 506 bytes and padding.
            Document("IMG1", Piece(1022, 1), Piece(1022, 2), Piece(506, 3).Concat(new byte[516]).ToArray(), Piece(100, 4));
            Document("VID1", Piece(300, 5));
        }

        public static byte[] Piece(int length, byte value) => Enumerable.Repeat(value, length).ToArray();

        private static void Document(string id, params byte[][] pieces)
        {
            Write<WELRANO_DOCUMENT>(new { TYPE_DOCUMENT = "ZMI", DOCUMENT_ID = id, VERSION = "00", PART = "000", SALES_ORGANIZATION_ID = SalesOrg });
            long document = WELRANO_DOCUMENT.FindByDOCUMENT_ID(id)[0].SurrogateKey;
            for (int i = pieces.Length - 1; i >= 0; i--)
                Write<WELRANO_DOCUMENT_CONTENT>(new { CONTENT_SEQUENCE = (i + 1).ToString("00000"), CONTENT = pieces[i], DOCUMENTNUMBER = id, MBODOCUMENTFK = document });
        }
    }

    /// <summary>DashboardView and DashboardDetailsView.</summary>
    public class DashboardTests : IClassFixture<MessageRows>
    {
        private static byte[] Piece(int length, byte value) => MessageRows.Piece(length, value);

        [Fact]
        public void MessagesBannersTextsAndMediaAreRead()
        {
            CALVITORApplication app = CustomerRows.LoggedIn();
            var bll = new BLLMessage(app);

            // The list: the newest three of type 03 in the organization, by date then hour.
            Assert.Equal(new[] { "M3", "M2", "M1" }, bll.FindMessagesByType("03", 3).Select(m => m.Message_Id));
            // The banners: the newest header; a right banner without an image is left out by the screen.
            Message header = bll.FindBannerImgId("01");
            Assert.Equal(new object[] { "B2", "IMG1", "VID1" }, new object[] { header.Message_Id, header.Document_Zmi_Id, header.Document_Zmv_Id });
            Assert.Equal("", bll.FindBannerImgId("02").Document_Zmi_Id);
            Assert.Null(bll.FindBannerImgId("09"));
            Assert.Equal("B2", bll.FindMessagesById("IMG1").Message_Id);

            // The details: the text in sequence, the image's pieces joined in order, the video's bytes.
            Assert.Equal("OLA\nMUNDO", new SFABLLMessageText(app).FindTextMessagesByID(header.Message_Id));
            byte[] image = new SFABLLMessage(app).RetrieveImgVideoBytesByDocumentID(header.Document_Zmi_Id);
            Assert.Equal(Piece(1022, 1).Concat(Piece(1022, 2)).Concat(Piece(506, 3)).Concat(Piece(100, 4)), image);
            Assert.Equal(Piece(300, 5), bll.RetrieveImgVideoBytesByDocumentID(header.Document_Zmv_Id));
            Assert.Equal(new byte[][] { null, null }, new[] { bll.RetrieveImgVideoBytesByDocumentID(""), bll.RetrieveImgVideoBytesByDocumentID("IMG0") });
        }
    }
}
