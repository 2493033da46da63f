using System;
using iTextSharp.text;
using iTextSharp.text.pdf;

namespace WeldaVo
{
    /// <summary>
    /// Page event of the older version's PDF reports (FormSaveInformation): on every page it writes
    /// a header line in the top margin, HeaderLeft at the left edge, Title in the middle and
    /// HeaderRight at the right edge, all in HeaderFont, and a footer line with the page number.
    /// </summary>
    public class TwoColumnHeaderFooter : PdfPageEventHelper
    {
        public string Title { get; set; }
        public string HeaderLeft { get; set; }
        public string HeaderRight { get; set; }
        public Font HeaderFont { get; set; }

        public override void OnEndPage(PdfWriter writer, Document document)
        {
            base.OnEndPage(writer, document);

            Font font = HeaderFont ?? FontFactory.GetFont(BaseFont.HELVETICA, 10);
            PdfContentByte cb = writer.DirectContent;
            Rectangle page = document.PageSize;
            float headerY = page.Top - document.TopMargin / 2 - font.Size / 2;
            float footerY = page.Bottom + document.BottomMargin / 2 - font.Size / 2;
            float middle = (page.Left + page.Right) / 2;

            ColumnText.ShowTextAligned(cb, Element.ALIGN_LEFT, new Phrase(HeaderLeft ?? "", font), page.Left + document.LeftMargin, headerY, 0);
            ColumnText.ShowTextAligned(cb, Element.ALIGN_CENTER, new Phrase(Title ?? "", font), middle, headerY, 0);
            ColumnText.ShowTextAligned(cb, Element.ALIGN_RIGHT, new Phrase(HeaderRight ?? "", font), page.Right - document.RightMargin, headerY, 0);

            ColumnText.ShowTextAligned(cb, Element.ALIGN_CENTER, new Phrase("Page " + writer.PageNumber, font), middle, footerY, 0);
        }
    }
}
