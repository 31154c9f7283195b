// Stand-in for Spire.PDFViewer's WinForms PdfViewer, a PDF renderer that no package registry serves.
// It is a plain user control and renders no document.
namespace Spire.PdfViewer.Forms
{
    public class PdfViewer : System.Windows.Forms.UserControl
    {
    }
}
