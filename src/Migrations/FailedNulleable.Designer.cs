namespace VallaLio.Business.Schedule.Migrations
{
    using System.CodeDom.Compiler;
    using System.Data.Entity.Migrations;
    using System.Data.Entity.Migrations.Infrastructure;
    using System.Resources;
    
    [GeneratedCode("EntityFramework.Migrations", "6.4.4")]
    public sealed partial class FailedNulleable : IMigrationMetadata
    {
        private readonly ResourceManager Resources = new ResourceManager(typeof(FailedNulleable));
        
        string IMigrationMetadata.Id
        {
            get { return "202005261926598_FailedNulleable"; }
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
