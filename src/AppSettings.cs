using System.Collections.Concurrent;

namespace Obsalin
{
    /// <summary>
    /// Сеттинги приложения
    /// </summary>
    public class AppSettings
    {
        /// <summary>
        /// Шаблон для формата номера телефона
        /// </summary>
        public string PhoneFormat { get; set; }

        /// <summary>
        /// Последовательность букв в номере, которые разрешены к сохранению
        /// </summary>
        public string FilterPhoneInitial { get; set; }

        /// <summary>
        /// Логин
        /// </summary>
        public string Username { get; set; }

        /// <summary>
        /// Пароль
        /// </summary>
        public string Password { get; set; }

        /// <summary>
        /// При отмеченной галочке в списке объявлений сохраняются только те, которые содержат телефон
        /// </summary>
        public bool IsSaveOnlyHasPhone { get; set; }

        /// <summary>
        /// Минимальный интервал(сек) между загрузкой списка объявлений
        /// </summary>
        public int IntervalListMin { get; set; }

        /// <summary>
        /// Максимальный интервал(сек) между загрузкой списка объявлений
        /// </summary>
        public int IntervalListMax { get; set; }

        /// <summary>
        /// Минимальный интервал(сек) между нажатиями кнопки перехода на следующую страницу
        /// </summary>
        public int IntervalNextPageMin { get; set; }

        /// <summary>
        /// Максимальный интервал(сек) между нажатиями кнопки перехода на следующую страницу
        /// </summary>
        public int IntervalNextPageMax { get; set; }

        /// <summary>
        /// Минимальный интервал(сек) между загрузкой описания объявления
        /// </summary>
        public int IntervalDetailMin { get; set; }

        /// <summary>
        /// Максимальный интервал(сек) между загрузкой описания объявления
        /// </summary>
        public int IntervalDetailMax { get; set; }

        /// <summary>
        /// Список урлов
        /// </summary>
        public string FilterUrls { get; set; }

        public AppSettings()
        {
            this.Username = "";
            this.Password = "";

            PhoneFormat = Module1.SERT("", 262983717);
            FilterPhoneInitial = Module1.SERT("", 723496495);
            IsSaveOnlyHasPhone = false;
            IntervalListMin = 1;
            IntervalListMax = 5;
            IntervalNextPageMin = 1;
            IntervalNextPageMax = 5;
            IntervalDetailMin = 1;
            IntervalDetailMax = 5;
            FilterUrls = Module1.SERT("ㅭㅲㅭㅨㅭㄳㅱㅲㅲㅧㅼㅭㄳㅾㅲㅰㅡㅿㅼㅰㄳㅳㅯ\u3130ㅹㅼㅩㅼㄳㅳㅸㅩㅡㅾㅯㅴㅩㅸㅲㄳㅾㅲㅰㅡㅹㅲㅨㅿㅱㅸㅾㅱㅴㅾㅶㄳㅳㅸㅩㅡㅻㅼㅾㅸㅿㅲㅲㅶㄳㅳㅸㅩㅡㅻㅾㅺ\u3130ㅼㅭㅴㄳㅸㅥㅭㅲㅳㅸㅼㄳㅾㅲㅰㅡㅺㅲㅲㅺㅱㅸ\u3130ㅼㅳㅼㅱ\u3164ㅩㅴㅾㅮㄳㅾㅲㅰㅡㅺㅲㅲㅺㅱㅸㅼㅹㅮㅸㅯㅫㅴㅾㅸㅮㄳㅾㅲㅰㅡㅺㅲㅲㅺㅱㅸㅮ\u3164ㅳㅹㅴㅾㅼㅩㅴㅲㅳㄳㅾㅲㅰㅡㅺㅲㅲㅺㅱㅸㅨㅮㅸㅯㅾㅲㅳㅩㅸㅳㅩㄳㅾㅲㅰㅡㅺㅮㅩㅼㅩㅴㅾㄳㅾㅲㅰㅡㅰㅺㅴㅹㄳㅾㅲㅰㅡㅩㅴㅶㅩㅲㅶㄳㅾㅲㅰㅡㅩㅯㅼㅾㅶㅴㅳㅺㄳㅘㅥㅭㅼㅩㅯㅴㅼㅩㅸㅮㅞㅲㅰㅐㅼㅨㅯㅴㅩㅴㅨㅮ\u3130ㅮㅩㄳㅾㅲㅰㅡㅪㅧㅯㅶㅩㄳㅾㅲㅰ", 1030107421);

        }
    }
}
