/*
 * Two selectable-item contracts that expose a display name and a value. The generic one also
 * carries the underlying item of type T, and it does not inherit from the non-generic ICriteria.
 */
namespace PlayerPotentials.Core.Contracts
{
    public interface ICriteria
    {
        bool IsSelected { get; set; }

        string ItemName { get; }
        string ItemValue { get; }
    }

    public interface ICriteria<T>
    {
        bool IsSelected { get; set; }

        string ItemName { get; }
        string ItemValue { get; }
        T Item { get; set; }
    }
}
