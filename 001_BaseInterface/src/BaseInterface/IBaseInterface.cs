/*
 * Contract for two string operations: returning a fixed value and reversing input.
 */
namespace BaseInterface
{
    public interface IBaseInterface
    {
        string ReturnBaseValue();
        string ReverseValue(string Value);
    }
}
