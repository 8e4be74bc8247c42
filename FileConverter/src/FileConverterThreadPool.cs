namespace FileConverter
{
    using FileConverter.Views;
    using System;
    using System.Collections.Generic;
    using System.Threading;

    public class FileConverterThreadPool
    {
        private List<ManualResetEvent> _doneEvents = new List<ManualResetEvent>(); //События

        private List<MultiThreadFileConverter> _tasks = new List<MultiThreadFileConverter>(); //Задачи

        private List<V_ConvertPair> _paths = new List<V_ConvertPair>(); //Список путей и их результатов

        private int _threadCount = Environment.ProcessorCount; //Количество потоков, которые будут задействованы в процессе (по умолчанию равно кол-ву процессоров на компьютере, в котором выполняется программа)
        private int _waitHandleTimeout = 20000; //Время за которое процесс конвертации не отзовется (по умолчанию 20 сек)
        private int _allowedMissedTimeouts = 2; //Сколько раз возможно не отзваться

        /// <summary>
        /// Создает пул для конвертента и возвращает объект для работы с функцией конвертации
        /// </summary>
        /// <param name="paths">Список путей, которые необходимо конвертировать</param>
        public FileConverterThreadPool(List<V_ConvertPair> paths)
        {
            _paths = paths;
        }

        /// <summary>
        /// Создает пул для конвертента и возвращает объект для работы с функцией конвертации
        /// </summary>
        /// <param name="paths">Список путей, которые необходимо конвертировать</param>
        /// <param name="waitHandleTimeout">Время за которое процесс конвертации не отзовется (по умолчанию 20 сек)</param>
        public FileConverterThreadPool(List<V_ConvertPair> paths, int waitHandleTimeout)
        {
            _paths = paths;
            _waitHandleTimeout = waitHandleTimeout;
        }

        /// <summary>
        /// Создает пул для конвертента и возвращает объект для работы с функцией конвертации
        /// </summary>
        /// <param name="paths">Список путей, которые необходимо конвертировать</param>
        /// <param name="waitHandleTimeout">Время за которое процесс конвертации не отзовется</param>
        /// <param name="threadCount">Количество потоков, которые будут задействованы в процессе</param>
        public FileConverterThreadPool(List<V_ConvertPair> paths, int waitHandleTimeout, int threadCount)
        {
            _paths = paths;
            _waitHandleTimeout = waitHandleTimeout;
            _threadCount = threadCount;
        }

        /// <summary>
        /// Запускает конвертацию в пуле потоков и возвращает список путей с результатами
        /// </summary>
        public List<V_ConvertPair> ThreadPoolLauncher()
        {
            if (_paths == null || _paths.Count == 0)
                return _paths;

            KeyValuePair<int, int>[] paths = new KeyValuePair<int, int>[_threadCount];
            bool timedOut = false;

            for (int i = 0; i < _paths.Count;)
            {
                for (int j = 0; j < _threadCount && i < _paths.Count; j++)
                {
                    if (_doneEvents.Count > j && _doneEvents[j] != null && !_doneEvents[j].WaitOne(0))
                    {
                        if (paths[j].Value > _allowedMissedTimeouts)
                        {
                            _doneEvents[j].Close();
                            _doneEvents[j] = new ManualResetEvent(false);

                            _paths[paths[j].Key].Result = (int)FileConverter.Enums.EErrorCode.Timeout;
                        }
                        else
                        {
                            paths[j] = new KeyValuePair<int, int>(paths[j].Key, timedOut ? paths[j].Value + 1 : paths[j].Value);

                            continue;
                        }
                    }
                    else if (_doneEvents.Count > j && _doneEvents[j] != null)
                        _paths[paths[j].Key].Result = _tasks[j].Result;

                    ManualResetEvent doneEvent = new ManualResetEvent(false);
                    if (_doneEvents.Count > j)
                    {
                        _doneEvents[j].Close();
                        _doneEvents[j] = doneEvent;
                    }
                    else
                        _doneEvents.Add(doneEvent);

                    MultiThreadFileConverter f = new MultiThreadFileConverter(_paths[i].SourcePath, _paths[i].TargetPath, _paths[i].IsDeleteAfterConversion, doneEvent);
                    if (_tasks.Count > j)
                        _tasks[j] = f;
                    else
                        _tasks.Add(f);

                    paths[j] = new KeyValuePair<int, int>(i, 0);

                    ThreadPool.QueueUserWorkItem(f.ThreadPoolCallback, j);

                    i++;
                }

                int result = WaitHandle.WaitAny(_doneEvents.ToArray(), _waitHandleTimeout);
                timedOut = result == WaitHandle.WaitTimeout;
                if (result == WaitHandle.WaitTimeout)
                {
                    for (int j = 0; j < _threadCount; j++)
                    {
                        if (_doneEvents.Count > j && _doneEvents[j] != null)
                        {
                            if (!_doneEvents[j].WaitOne(0))
                            {
                                _doneEvents[j] = new ManualResetEvent(false);
                                paths[j] = new KeyValuePair<int, int>(paths[j].Key, _allowedMissedTimeouts + 1);

                                _paths[paths[j].Key].Result = (int)FileConverter.Enums.EErrorCode.Timeout;
                            }
                            else
                                _paths[paths[j].Key].Result = _tasks[j].Result;
                        }
                    }
                }
            }

            WaitHandle.WaitAll(_doneEvents.ToArray(), _waitHandleTimeout);

            for (int j = 0; j < _threadCount; j++)
            {
                if (_doneEvents.Count > j && _doneEvents[j] != null)
                {
                    if (!_doneEvents[j].WaitOne(0))
                    {
                        _paths[paths[j].Key].Result = (int)FileConverter.Enums.EErrorCode.Timeout;
                    }
                    else
                        _paths[paths[j].Key].Result = _tasks[j].Result;
                }
            }

            return _paths;
        }
    }
}
