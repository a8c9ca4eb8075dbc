// Stand-in for db4o (Db4objects.Db4o.Config.IConfiguration): the settings handed to OpenFile; the
// stand-in has none.
namespace Db4objects.Db4o.Config
{
    public interface IConfiguration
    {
    }
}
