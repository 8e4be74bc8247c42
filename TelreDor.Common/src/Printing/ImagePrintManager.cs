/*
 * Prints a GDI+ image, one page frame per printed page, through a PrintDocument. The constructors
 * load the image from bytes, a stream or an Image and subscribe the page, begin and end handlers.
 * Initialize instead disposes the current image and document, makes a fresh document and loads a
 * new stream, so each document gets its handlers once. Print starts from frame 0 and the PrintPage
 * handler advances a shared frame index up to PageCount, while BeginPrint and EndPrint set the
 * flag that keeps a second Print from starting.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.IO;

namespace TelreDor.Common.Printing
{
    public class ImagePrintManager : IPrintManager
    {
        #region Поля, свойтсва, методы инициализации

        private Image _image;
        private bool _isValid;
        private PrintDocument _printDocument = new PrintDocument();
        #endregion

        /// <summary>
        /// Leaves the manager invalid with no handlers attached, so Print does nothing until
        /// Initialize succeeds.
        /// </summary>
        public ImagePrintManager()
        {
            NewInit();
        }

        public ImagePrintManager(Byte[] imageBytes)
        {
            Init(imageBytes);
        }

        public ImagePrintManager(Image image)
        {
            Init(image);
        }

        public ImagePrintManager(Stream imageStream)
        {
            Init(imageStream);
        }

        public ImagePrintManager(Stream imageStream, bool useEmbeddedColorManagement)
        {
            Init(imageStream, useEmbeddedColorManagement);
        }

        public ImagePrintManager(Stream imageStream, bool useEmbeddedColorManagement, bool validateImageData)
        {
            Init(imageStream, useEmbeddedColorManagement, validateImageData);
        }

        /// <summary>
        /// An empty array is rejected before decoding; the MemoryStream is left open because the
        /// Image reads from its stream for as long as it lives.
        /// </summary>
        protected virtual void Init(Byte[] bytes)
        {
            if (bytes == null)
            {
                throw new NullReferenceException();
            }
            if (bytes.Length == 0)
            {
                throw new Exception(@"ImagePrintManager. Массив байт пуст. Создание экземпляра класса невозможно!");
            }
            Init(new MemoryStream(bytes));
        }

        protected virtual void Init(Stream stream)
        {
            Init(stream, false, false);
        }

        protected virtual void Init(Stream stream, bool useEmbeddedColorManagement)
        {
            Init(stream, useEmbeddedColorManagement, false);
        }

        protected virtual void Init(Stream stream, bool useEmbeddedColorManagement, bool validateImageData)
        {
            if (stream == null)
            {
                throw new NullReferenceException();
            }
            Init(Image.FromStream(stream, useEmbeddedColorManagement, validateImageData));
        }

        protected virtual void Init(Image image)
        {
            if (image == null)
            {
                throw new NullReferenceException();
            }
            _image = image;
            _isValid = true;
            // Each call adds the three handlers to the current PrintDocument, which is why
            // Initialize replaces the document before calling Init.
            _printDocument.PrintPage += new PrintPageEventHandler(_printDocument_PrintPage);
            _printDocument.BeginPrint += new PrintEventHandler(_printDocument_BeginPrint);
            _printDocument.EndPrint += new PrintEventHandler(_printDocument_EndPrint);
        }

        /// <summary>
        /// Releases the previous image and document and resets the frame index and printing flag;
        /// the new document has no handlers until Init runs.
        /// </summary>
        private void NewInit()
        {
            if (_image != null)
            {
                _image.Dispose();
            }
            _image = null;
            _isValid = false;
            if (_printDocument != null)
            {
                _printDocument.Dispose();
            }
            _printDocument = new PrintDocument();
            _iCurrent = 0;
            _printProcessing = false;
        }

        #region Наблюдение за событиями печати

        private int _iCurrent;
        private bool _printProcessing;

        private void _printDocument_PrintPage(object sender, PrintPageEventArgs e)
        {
            // An image with no page frames, or an invalid manager, cancels the job on the first
            // page.
            if (PageCount == 0)
            {
                e.Cancel = true;
                e.HasMorePages = false;
                return;
            }

            // Example: a three-frame TIFF triggers three calls, drawing frames 0, 1 and 2 unscaled
            // at the page origin; HasMorePages turns false once the index reaches 3.
            _image.SelectActiveFrame(FrameDimension.Page, _iCurrent);
            e.Graphics.DrawImageUnscaled(_image, new Point());
            _iCurrent++;
            e.HasMorePages = (!(PageCount == _iCurrent));
        }

        private void _printDocument_BeginPrint(object sender, PrintEventArgs e)
        {
            _printProcessing = true;
        }

        private void _printDocument_EndPrint(object sender, PrintEventArgs e)
        {
            _printProcessing = false;
        }

        #endregion

        #region IPrintManager Members

        public virtual void Print(string documentName)
        {
            if (!IsValid)
            {
                return;
            }
            // A Print call while a job is running, between BeginPrint and EndPrint, is ignored.
            if (!PrintProcessing)
            {
                _iCurrent = 0;
                _printDocument.DocumentName = documentName;
                _printDocument.Print();
            }
        }

        public bool PrintProcessing
        {
            get { return _printProcessing; }
        }

        public bool IsValid
        {
            get { return _isValid; }
        }

        public int PageCount
        {
            get
            {
                Int32 result = 0;
                if (IsValid && _image != null)
                {
                    result = _image.GetFrameCount(FrameDimension.Page);
                }
                return result;
            }
        }

        /// <summary>
        /// Any exception while loading returns false; because NewInit ran first, the manager then
        /// stays invalid with no image.
        /// </summary>
        public Boolean Initialize(Stream stream)
        {
            try
            {
                NewInit();
                Init(stream);
                return IsValid;
            }
            catch
            {
                return false;
            }
        }
        #endregion
    }
}
