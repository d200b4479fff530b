// Stand-in for Sunny.UI's BaseConfig<T>: one T for the whole program.
namespace Sunny.UI
{
    public class BaseConfig<T> where T : BaseConfig<T>, new()
    {
        public static T Current { get; } = new T();
    }
}
