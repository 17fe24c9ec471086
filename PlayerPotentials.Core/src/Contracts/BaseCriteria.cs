using System.ComponentModel.DataAnnotations.Schema;

namespace PlayerPotentials.Core.Contracts
{
    /// <summary>
    /// A selectable search criterion. ItemName is the raw key stored in queries; ItemValue is the
    /// shown text, which is the key itself when no text is given.
    /// </summary>
    public abstract class BaseCriteria<T> : ICriteria
    {
        private readonly string _itemValue;

        protected BaseCriteria(T item, string itemValue)
        {
            Item = item;
            _itemValue = itemValue;
        }

        [NotMapped]
        public T Item { get; set; }

        [NotMapped]
        public bool IsSelected { get; set; }

        public string ItemName => Item?.ToString();

        public string ItemValue => string.IsNullOrEmpty(_itemValue) ? ItemName : _itemValue;
    }
}
