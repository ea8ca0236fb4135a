namespace VallaLio.Business.Schedule.Migrations
{
    using System.CodeDom.Compiler;
    using System.Data.Entity.Migrations;
    using System.Data.Entity.Migrations.Infrastructure;
    using System.Resources;
    
    [GeneratedCode("EntityFramework.Migrations", "6.4.4")]
    public sealed partial class StepFieldUnnecessary : IMigrationMetadata
    {
        private readonly ResourceManager Resources = new ResourceManager(typeof(StepFieldUnnecessary));
        
        string IMigrationMetadata.Id
        {
            get { return "202005251606488_StepFieldUnnecessary"; }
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
