using System.Runtime.Serialization.Formatters.Binary;

namespace GARTEDOR.UtilityTools.ClientOnlySerializer {
    // Define a Memento-capable class. 
    public interface IMementoCapable {
        // Create Memento
        EntityProperties CreateMemento();
        // Use Memento to set the class state
        void SetMemento( EntityProperties entityProperties );
    }
}
