/*
 * Entity Framework context on the "DBConnection" connection string that also acts as the
 * IUnitOfWork, passing Set, Entry and Database straight to the base context. When the model is
 * first built, every EntityTypeConfiguration in this assembly is picked up, so the mapping classes
 * need no manual registration.
 */
using Common.Domain.Model;
using Framework.Core;
using Framework.Persistance.EF;
using System;
using System.Collections.Generic;
using System.Data.Entity;

namespace Common.Infrastructure.Persistance.EF
{
    public class CommonDbContext : DbContext, IUnitOfWork
    {

        public UserTicket UserLogin { get; set; }

        private readonly Dictionary<EntityState, Action<BaseModel>> SetAuditFieldActionDic =
         new Dictionary<EntityState, Action<BaseModel>>();


        public CommonDbContext()
            : base("name=DBConnection")
        {
            // A null initializer stops EF from creating or migrating the database, so the schema
            // must already exist.
            Database.SetInitializer<CommonDbContext>(null);
            this.Configuration.ProxyCreationEnabled = false;
            // With proxies and lazy loading off, navigation properties stay null unless loaded
            // explicitly, for example with Include.
            this.Configuration.LazyLoadingEnabled = false;

        }

        IDbSet<TEntity> IUnitOfWork.Set<TEntity>()
        {
            return base.Set<TEntity>();
        }


        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            modelBuilder.Configurations.AddFromAssembly(this.GetType().Assembly);
            base.OnModelCreating(modelBuilder);
        }

        public override int SaveChanges()
        {
            return base.SaveChanges();
        }

        public static CommonDbContext Create()
        {
            return new CommonDbContext();
        }


        Database IUnitOfWork.Database
        {
            get { return this.Database; }
        }

        System.Data.Entity.Infrastructure.DbEntityEntry IUnitOfWork.Entry(object entity)
        {
            return base.Entry(entity);
        }
    }
}
