using System;
using System.ComponentModel;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using pubsModel;

namespace EDMSimpleTrace
{
    [EdmEntityTypeAttribute(NamespaceName="pubsModel", Name="titleauthor")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class titleauthor : EntityObject
    {
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        private string _au_id;
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        private string _title_id;
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        private Nullable<byte> _au_ord;
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        private Nullable<int> _royaltyper;
    
        #region Factory Method
    
        /// <summary>
        /// Create a new titleauthor object.
        /// </summary>
        /// <param name="au_id">Initial value of the au_id property.</param>
        /// <param name="title_id">Initial value of the title_id property.</param>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public static titleauthor Createtitleauthor(string au_id, string title_id)
        {
            titleauthor titleauthor = new titleauthor();
            titleauthor.au_id = au_id;
            titleauthor.title_id = title_id;
            return titleauthor;
        }

        #endregion
        #region Primitive Properties
    
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public string au_id
        {
            get
            {
                return _au_id;
            }
            set
            {
                if (_au_id != value)
                {
                    this.ReportPropertyChanging("au_id");
                    _au_id = StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("au_id");
                }
            }
        }
    
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public string title_id
        {
            get
            {
                return _title_id;
            }
            set
            {
                if (_title_id != value)
                {
                    this.ReportPropertyChanging("title_id");
                    _title_id = StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("title_id");
                }
            }
        }
    
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public Nullable<byte> au_ord
        {
            get
            {
                return _au_ord;
            }
            set
            {
                this.ReportPropertyChanging("au_ord");
                _au_ord = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("au_ord");
            }
        }
    
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public Nullable<int> royaltyper
        {
            get
            {
                return _royaltyper;
            }
            set
            {
                this.ReportPropertyChanging("royaltyper");
                _royaltyper = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("royaltyper");
            }
        }

        #endregion

        #region Navigation Properties
    
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("pubsModel", "FK__titleauth__au_id__0CBAE877", "authors")]
        public authors authors
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<authors>("pubsModel.FK__titleauth__au_id__0CBAE877", "authors").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<authors>("pubsModel.FK__titleauth__au_id__0CBAE877", "authors").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        [DataMemberAttribute()]
        public EntityReference<authors> authorsReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<authors>("pubsModel.FK__titleauth__au_id__0CBAE877", "authors");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<authors>("pubsModel.FK__titleauth__au_id__0CBAE877", "authors", value);
                }
            }
        }
    
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("pubsModel", "FK__titleauth__title__0DAF0CB0", "titles")]
        public titles titles
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<titles>("pubsModel.FK__titleauth__title__0DAF0CB0", "titles").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<titles>("pubsModel.FK__titleauth__title__0DAF0CB0", "titles").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        [DataMemberAttribute()]
        public EntityReference<titles> titlesReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<titles>("pubsModel.FK__titleauth__title__0DAF0CB0", "titles");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<titles>("pubsModel.FK__titleauth__title__0DAF0CB0", "titles", value);
                }
            }
        }

        #endregion
    }
}
