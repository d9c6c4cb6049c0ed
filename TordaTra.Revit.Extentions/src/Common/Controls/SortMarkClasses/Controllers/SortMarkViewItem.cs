/*
 * Holds one item's current and new mark strings together with its present, previous and calculated
 * sort-mark identifiers, all as independently settable strings with no validation or logic linking
 * them; ToString joins all six values into one labelled line for debugging.
 */
namespace TordaTra.Revit.Extentions.Common.Controls.SortMarkClasses.Controllers {

    public class SortMarkViewItem {
        public string CurrentMark { get; set; }

        public string NewMark { get; set; }

        /// <summary>
        /// Изменилось если id - > if id =/= id
        /// </summary>
        public string SortMarkId { get; set; }

        /// <summary>
        /// Для обратного маппинга
        /// </summary>
        public string LastSortMarkId { get; set; }

        #region Отладка

        /// <summary>
        /// Kept in the debugging region; nothing here derives it from SortMarkId.
        /// </summary>
        public string CalculatedSortMarkId { get; set; }

        public string LastCalculatedSortMarkId { get; set; }

        /// <summary>
        /// A null property prints as empty text after its label.
        /// </summary>
        public override string ToString() {
            return $"CurrentMark : {CurrentMark}, " +
                $"New Mark : {NewMark}, " +
                $"Sort Mark Id : {SortMarkId}, " +
                $"Last Sort Mark Id : {LastSortMarkId}, " +
                $"Calculated Index : {CalculatedSortMarkId}, " +
                $"Last Calculated Index : {LastCalculatedSortMarkId}";
        }

        #endregion Отладка
    }
}
