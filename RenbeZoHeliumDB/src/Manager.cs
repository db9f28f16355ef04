namespace RenbeZo.Helium.DB
{
    /// <summary>
    /// The process-wide manager that DBConnection builds from its Connection.
    /// </summary>
    public class Manager
    {
        public Manager(Connection connection)
        {
            Connection = connection;
        }

        public Connection Connection { get; private set; }
    }
}
