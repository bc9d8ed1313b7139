using System;

namespace ChecksumModelsLib.Models
{
    /// <summary>
    /// This class is the summary of .log file for consolidate all checksum logs in a single 'file'
    /// </summary>
    public class ChecksumLogSummary
    {
        /// <summary>уникальный Id записи</summary>
        public string Guid { get; set; }

        /// <summary>Дата записи в БД</summary>
        public DateTime Date { get; set; } = DateTime.Now;

        /// <summary>Номер запроса сессии модуля</summary>
        public string SerialNumber { get; set; }

        /// <summary> Номер протокола.</summary>
        public int Protocol { get; set; }

        /// <summary> Название функции для расчета.</summary>
        public string FunctionName { get; set; }

        /// <summary> Был ли передан Original файл. 0 - нет, 1 - да</summary>
        public bool NeedOri { get; set; }

        /// <summary> Флаг для необходимости исправления контрольной суммы. 0 - не подлежит исправлению, 1 - подлежит.</summary>
        public bool FixCks { get; set; }

        /// <summary> Флаг для исправления контрольной суммы в случае наличия модификации. 0 - не исправлять, 1 - исправлять.</summary>
        public bool Cvn { get; set; }

        /// <summary> Флаг для исправления контрольной суммы в случае наличия патча. 0 - не исправлять, 1 - исправлять.</summary>
        public bool Patch { get; set; }

        /// <summary> Код результирующей операции.</summary>
        public int ResultCode { get; set; } = -1000;

        /// <summary> В случае ошибки - описание ошибки.</summary>
        public string ErrorMessage { get; set; }


        /// <summary> Проверяемый файл в bytearray.</summary>
        public string Source { get; set; }

        /// <summary>Журнал работы - потрачено миллисекунд</summary>
        public long EvaluationMilliseconds { get; set; }

        /// <summary>
        /// Keeps a parameterless constructor for callers and serializers that build the object and
        /// fill properties afterwards.
        /// </summary>
        public ChecksumLogSummary()
        {
        }

        /// <summary>
        /// Sets only Source. Date still takes the local time at construction, and ResultCode starts
        /// at -1000, which is not a ReturnCode member, so an untouched summary is distinguishable
        /// from any real result.
        /// </summary>
        public ChecksumLogSummary(string source)
        {
            Source = source;
        }
    }
}
