// Stand-in for the Entity Framework 4 runtime (System.Data.Objects.DataClasses): Mono's copy cannot load a model, so the
// entities' attributes, change marks and related ends are kept here, each link set on both of its ends.
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace System.Data.Objects.DataClasses
{
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class EdmEntityTypeAttribute : Attribute
    {
        public string NamespaceName { get; set; }
        public string Name { get; set; }
    }

    [AttributeUsage(AttributeTargets.Property)]
    public sealed class EdmScalarPropertyAttribute : Attribute
    {
        public bool EntityKeyProperty { get; set; }
        public bool IsNullable { get; set; }
    }

    [AttributeUsage(AttributeTargets.Property)]
    public sealed class EdmRelationshipNavigationPropertyAttribute : Attribute
    {
        public EdmRelationshipNavigationPropertyAttribute(string relationshipNamespaceName, string relationshipName, string targetRoleName)
        {
            NamespaceName = relationshipNamespaceName;
            RelationshipName = relationshipName;
            TargetRoleName = targetRoleName;
        }

        public string NamespaceName { get; private set; }
        public string RelationshipName { get; private set; }
        public string TargetRoleName { get; private set; }
    }

    public abstract class StructuralObject
    {
        protected static string SetValidValue(string value, bool isNullable)
        {
            if (value == null && !isNullable)
                throw new ConstraintException("This property cannot be set to a null value.");
            return value;
        }

        protected static T SetValidValue<T>(T value)
        {
            return value;
        }
    }

    public interface IEntityWithRelationships
    {
        RelationshipManager RelationshipManager { get; }
    }

    public abstract class EntityObject : StructuralObject, IEntityWithRelationships
    {
        private RelationshipManager relationships;

        // The entity set of the context that tracks this entity, and what SaveChanges owes it.
        internal string SetName;
        internal bool Added;
        internal bool Modified;

        RelationshipManager IEntityWithRelationships.RelationshipManager
        {
            get { return relationships ?? (relationships = new RelationshipManager(this)); }
        }

        /// <summary>
        /// Does nothing in this stub, while EF's EntityObject tells its change tracker here that
        /// the property is about to change.
        /// </summary>
        protected void ReportPropertyChanging(string property)
        {
        }

        protected void ReportPropertyChanged(string property)
        {
            if (SetName != null && !Added)
                Modified = true;
        }
    }

    public class RelationshipManager
    {
        private readonly IEntityWithRelationships owner;
        private readonly Dictionary<string, RelatedEnd> ends = new Dictionary<string, RelatedEnd>();

        internal RelationshipManager(IEntityWithRelationships owner)
        {
            this.owner = owner;
        }

        public EntityReference<T> GetRelatedReference<T>(string relationshipName, string targetRoleName) where T : class
        {
            return End<EntityReference<T>>(relationshipName, targetRoleName);
        }

        public EntityCollection<T> GetRelatedCollection<T>(string relationshipName, string targetRoleName) where T : class
        {
            return End<EntityCollection<T>>(relationshipName, targetRoleName);
        }

        public void InitializeRelatedReference<T>(string relationshipName, string targetRoleName, EntityReference<T> entityReference) where T : class
        {
            Initialize(relationshipName, targetRoleName, entityReference);
        }

        public void InitializeRelatedCollection<T>(string relationshipName, string targetRoleName, EntityCollection<T> entityCollection) where T : class
        {
            Initialize(relationshipName, targetRoleName, entityCollection);
        }

        // The related ends of the owner's navigation properties.
        internal IEnumerable<RelatedEnd> Ends()
        {
            foreach (var property in owner.GetType().GetProperties())
            {
                var navigation = property.GetCustomAttribute<EdmRelationshipNavigationPropertyAttribute>();
                if (navigation == null)
                    continue;
                var type = property.PropertyType;
                bool many = type.IsGenericType && type.GetGenericTypeDefinition() == typeof(EntityCollection<>);
                var get = GetType().GetMethod(many ? "GetRelatedCollection" : "GetRelatedReference");
                yield return (RelatedEnd)get.MakeGenericMethod(many ? type.GetGenericArguments()[0] : type).Invoke(this,
                    new object[] { navigation.NamespaceName + "." + navigation.RelationshipName, navigation.TargetRoleName });
            }
        }

        private TEnd End<TEnd>(string relationshipName, string targetRoleName) where TEnd : RelatedEnd, new()
        {
            RelatedEnd end;
            if (!ends.TryGetValue(relationshipName + "/" + targetRoleName, out end))
                Initialize(relationshipName, targetRoleName, end = new TEnd());
            return (TEnd)end;
        }

        private void Initialize(string relationshipName, string targetRoleName, RelatedEnd end)
        {
            end.Owner = owner;
            end.RelationshipName = relationshipName;
            ends[relationshipName + "/" + targetRoleName] = end;
        }
    }

    public abstract class RelatedEnd
    {
        internal IEntityWithRelationships Owner;
        internal string RelationshipName;

        internal abstract Type TargetType { get; }

        // Sets the link on this end alone; Connect sets it on both.
        internal abstract void Join(object entity);

        internal abstract void Leave(object entity);

        internal void Connect(object entity)
        {
            Join(entity);
            Opposite(entity)?.Join(Owner);
        }

        // The entity's end of the same relationship that holds the owner's type.
        protected RelatedEnd Opposite(object entity)
        {
            return ((IEntityWithRelationships)entity).RelationshipManager.Ends()
                .FirstOrDefault(end => end.RelationshipName == RelationshipName && end.TargetType.IsInstanceOfType(Owner));
        }
    }

    /// <summary>
    /// Unlike EF's EntityReference&lt;T&gt;, this has no Load or EntityKey, so Value stays null
    /// until code sets it or the context has read the related entity.
    /// </summary>
    public class EntityReference<T> : RelatedEnd where T : class
    {
        private T value;

        public T Value
        {
            get { return value; }
            set
            {
                if (value == null)
                    Join(null);
                else
                    Connect(value);
            }
        }

        internal override Type TargetType
        {
            get { return typeof(T); }
        }

        internal override void Join(object entity)
        {
            var old = value;
            value = (T)entity;
            if (old != null && old != value)
                Opposite(old)?.Leave(Owner);
        }

        internal override void Leave(object entity)
        {
            if (value == entity)
                value = null;
        }
    }

    /// <summary>
    /// Implements only IEnumerable&lt;T&gt;, unlike EF's EntityCollection&lt;T&gt;, which is also
    /// an ICollection&lt;T&gt; with Clear, Contains and a Load that reads related rows from the
    /// store; here members arrive only through links that the context or code sets.
    /// </summary>
    public class EntityCollection<T> : RelatedEnd, IEnumerable<T> where T : class
    {
        private readonly List<T> items = new List<T>();

        public int Count
        {
            get { return items.Count; }
        }

        public void Add(T entity)
        {
            Connect(entity);
        }

        public bool Remove(T entity)
        {
            if (!items.Remove(entity))
                return false;
            Opposite(entity)?.Leave(Owner);
            return true;
        }

        public IEnumerator<T> GetEnumerator()
        {
            return items.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        internal override Type TargetType
        {
            get { return typeof(T); }
        }

        internal override void Join(object entity)
        {
            if (!items.Contains((T)entity))
                items.Add((T)entity);
        }

        internal override void Leave(object entity)
        {
            items.Remove((T)entity);
        }
    }
}
