// Stand-in for IBatisNet (IBatisNet.Common.Utilities.ConfigureHandler): the callback that
// ConfigureAndWatch runs when a watched file changes.
namespace IBatisNet.Common.Utilities
{
    public delegate void ConfigureHandler(object obj);
}
