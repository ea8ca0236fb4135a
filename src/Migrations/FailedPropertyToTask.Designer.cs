namespace VallaLio.Business.Schedule.Migrations
{
    using System.CodeDom.Compiler;
    using System.Data.Entity.Migrations.Infrastructure;
    using System.Resources;
    
    [GeneratedCode("EntityFramework.Migrations", "6.1.3-40302")]
    public sealed partial class FailedPropertyToTask : IMigrationMetadata
    {
        private readonly ResourceManager Resources = new ResourceManager(typeof(FailedPropertyToTask));
        
        string IMigrationMetadata.Id
        {
            get { return "201707311457227_FailedPropertyToTask"; }
        }
        
        string IMigrationMetadata.Source
        {
            get { return null; }
        }
        
        string IMigrationMetadata.Target
        {
            get { return Resources.GetString("Target"); }
        }
    }
}
