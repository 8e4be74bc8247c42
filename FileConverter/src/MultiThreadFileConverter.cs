/*
 * Runs one conversion to PDF as a thread-pool work item. The constructor stores the paths, the
 * delete flag and a ManualResetEvent owned by the caller. ThreadPoolCallback runs
 * ConvertToPDF.AnyToPDF, keeps its integer result and then signals the event. Callers should wait
 * on the event before reading Result.
 */
namespace FileConverter
{
    using System;
    using System.Threading;

    public class MultiThreadFileConverter : IDisposable
    {
        private string _source;
        private string _target;
        private bool _isDeleteSourceIfSuccess;

        /// <summary>
        /// Stays 0 until ThreadPoolCallback has finished the conversion.
        /// </summary>
        private int _result;

        private ManualResetEvent _doneEvent;


        /// <summary>
        /// Создает задачу, устанавливает параметры и возвращает объект для работы с функцией конвертации
        /// </summary>
        public MultiThreadFileConverter(string source, string target, ManualResetEvent doneEvent)
        {
            _source = source;
            _target = target;
            // With this constructor the source file is never deleted.
            _isDeleteSourceIfSuccess = false;

            _doneEvent = doneEvent;
        }

        /// <summary>
        /// Создает задачу, устанавливает параметры и возвращает объект для работы с функцией конвертации
        /// </summary>
        public MultiThreadFileConverter(string source, string target, bool isDeleteSourceIfSuccess, ManualResetEvent doneEvent)
        {
            _source = source;
            _target = target;
            _isDeleteSourceIfSuccess = isDeleteSourceIfSuccess;

            _doneEvent = doneEvent;
        }

        public string Source
        {
            get { return _source; }
        }

        public string Target
        {
            get { return _target; }
        }

        public bool IsDeleteSourceIfSuccess
        {
            get { return _isDeleteSourceIfSuccess; }
        }

        public int Result
        {
            get { return _result; }
        }

        /// <summary>
        /// The threadContext argument is ignored; all inputs come from the fields.
        /// </summary>
        public void ThreadPoolCallback(Object threadContext)
        {
            // The result is stored before Set, so a thread released by the event reads the
            // finished value.
            _result = ConvertToPDF.AnyToPDF(_source, _target, _isDeleteSourceIfSuccess);

            _doneEvent.Set();
        }

        public void Dispose()
        {
        }
    }
}
