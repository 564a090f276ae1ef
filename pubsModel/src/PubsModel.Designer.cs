#pragma warning disable 1591

using System;

namespace pubsModel
{
    #region Contexts
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    public partial class pubsEntities : global::System.Data.Objects.ObjectContext
    {
        #region Constructors
    
        /// <summary>
        /// Initializes a new pubsEntities object using the connection string found in the 'pubsEntities' section of the application configuration file.
        /// </summary>
        public pubsEntities() : 
                base("name=pubsEntities", "pubsEntities")
        {
        	OnContextCreated();
        }
    
        /// <summary>
        /// Initialize a new pubsEntities object.
        /// </summary>
        public pubsEntities(string connectionString) : 
                base(connectionString, "pubsEntities")
        {
        	OnContextCreated();
        }
    
        /// <summary>
        /// Initialize a new pubsEntities object.
        /// </summary>
        public pubsEntities(global::System.Data.EntityClient.EntityConnection connection) : 
                base(connection, "pubsEntities")
        {
        	OnContextCreated();
        }

        partial void OnContextCreated();

        #endregion

        #region ObjectSet Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Objects.ObjectQuery<authors> authors
        {
            get
            {
                if ((this._authors == null))
                {
                    this._authors = base.CreateQuery<authors>("[authors]");
                }
                return this._authors;
            }
        }
        private global::System.Data.Objects.ObjectQuery<authors> _authors;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Objects.ObjectQuery<titleauthor> titleauthor
        {
            get
            {
                if ((this._titleauthor == null))
                {
                    this._titleauthor = base.CreateQuery<titleauthor>("[titleauthor]");
                }
                return this._titleauthor;
            }
        }
        private global::System.Data.Objects.ObjectQuery<titleauthor> _titleauthor;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Objects.ObjectQuery<titles> titles
        {
            get
            {
                if ((this._titles == null))
                {
                    this._titles = base.CreateQuery<titles>("[titles]");
                }
                return this._titles;
            }
        }
        private global::System.Data.Objects.ObjectQuery<titles> _titles;

        #endregion
        #region AddTo Methods
    
        /// <summary>
        /// Deprecated Method for adding a new object to the authors EntitySet. Consider using the .Add method of the associated  ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToauthors(authors authors)
        {
            base.AddObject("authors", authors);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the titleauthor EntitySet. Consider using the .Add method of the associated  ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddTotitleauthor(titleauthor titleauthor)
        {
            base.AddObject("titleauthor", titleauthor);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the titles EntitySet. Consider using the .Add method of the associated  ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddTotitles(titles titles)
        {
            base.AddObject("titles", titles);
        }

        #endregion
    }
    

    #endregion
    
    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="pubsModel", Name="authors")]
    public partial class authors : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new authors object.
        /// </summary>
        /// <param name="au_id">Initial value of the au_id property.</param>
        /// <param name="au_lname">Initial value of the au_lname property.</param>
        /// <param name="au_fname">Initial value of the au_fname property.</param>
        /// <param name="phone">Initial value of the phone property.</param>
        /// <param name="contract">Initial value of the contract property.</param>
        public static authors Createauthors(global::System.String au_id, global::System.String au_lname, global::System.String au_fname, global::System.String phone, global::System.Boolean contract)
        {
            authors authors = new authors();
            authors.au_id = au_id;
            authors.au_lname = au_lname;
            authors.au_fname = au_fname;
            authors.phone = phone;
            authors.contract = contract;
            return authors;
        }

        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.String au_id
        {
            get
            {
                return this._au_id;
            }
            set
            {
                if (this._au_id != value)
                {
                    this.Onau_idChanging(value);
                    this.ReportPropertyChanging("au_id");
                    this._au_id = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("au_id");
                    this.Onau_idChanged();
                }
            }
        }
        private global::System.String _au_id;
        partial void Onau_idChanging(global::System.String value);
        partial void Onau_idChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(IsNullable=false)]
        public global::System.String au_lname
        {
            get
            {
                return this._au_lname;
            }
            set
            {
                this.Onau_lnameChanging(value);
                this.ReportPropertyChanging("au_lname");
                this._au_lname = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("au_lname");
                this.Onau_lnameChanged();
            }
        }
        private global::System.String _au_lname;
        partial void Onau_lnameChanging(global::System.String value);
        partial void Onau_lnameChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(IsNullable=false)]
        public global::System.String au_fname
        {
            get
            {
                return this._au_fname;
            }
            set
            {
                this.Onau_fnameChanging(value);
                this.ReportPropertyChanging("au_fname");
                this._au_fname = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("au_fname");
                this.Onau_fnameChanged();
            }
        }
        private global::System.String _au_fname;
        partial void Onau_fnameChanging(global::System.String value);
        partial void Onau_fnameChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(IsNullable=false)]
        public global::System.String phone
        {
            get
            {
                return this._phone;
            }
            set
            {
                this.OnphoneChanging(value);
                this.ReportPropertyChanging("phone");
                this._phone = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("phone");
                this.OnphoneChanged();
            }
        }
        private global::System.String _phone;
        partial void OnphoneChanging(global::System.String value);
        partial void OnphoneChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute()]
        public global::System.String address
        {
            get
            {
                return this._address;
            }
            set
            {
                this.OnaddressChanging(value);
                this.ReportPropertyChanging("address");
                this._address = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("address");
                this.OnaddressChanged();
            }
        }
        private global::System.String _address;
        partial void OnaddressChanging(global::System.String value);
        partial void OnaddressChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute()]
        public global::System.String city
        {
            get
            {
                return this._city;
            }
            set
            {
                this.OncityChanging(value);
                this.ReportPropertyChanging("city");
                this._city = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("city");
                this.OncityChanged();
            }
        }
        private global::System.String _city;
        partial void OncityChanging(global::System.String value);
        partial void OncityChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute()]
        public global::System.String state
        {
            get
            {
                return this._state;
            }
            set
            {
                this.OnstateChanging(value);
                this.ReportPropertyChanging("state");
                this._state = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("state");
                this.OnstateChanged();
            }
        }
        private global::System.String _state;
        partial void OnstateChanging(global::System.String value);
        partial void OnstateChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute()]
        public global::System.String zip
        {
            get
            {
                return this._zip;
            }
            set
            {
                this.OnzipChanging(value);
                this.ReportPropertyChanging("zip");
                this._zip = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("zip");
                this.OnzipChanged();
            }
        }
        private global::System.String _zip;
        partial void OnzipChanging(global::System.String value);
        partial void OnzipChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(IsNullable=false)]
        public global::System.Boolean contract
        {
            get
            {
                return this._contract;
            }
            set
            {
                this.OncontractChanging(value);
                this.ReportPropertyChanging("contract");
                this._contract = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("contract");
                this.OncontractChanged();
            }
        }
        private global::System.Boolean _contract;
        partial void OncontractChanging(global::System.Boolean value);
        partial void OncontractChanged();

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("pubsModel", "FK__titleauth__au_id__0CBAE877", "titleauthor")]
        public global::System.Data.Objects.DataClasses.EntityCollection<titleauthor> titleauthor
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<titleauthor>("pubsModel.FK__titleauth__au_id__0CBAE877", "titleauthor");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<titleauthor>("pubsModel.FK__titleauth__au_id__0CBAE877", "titleauthor", value);
                }
            }
        }

        #endregion

    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="pubsModel", Name="titleauthor")]
    public partial class titleauthor : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new titleauthor object.
        /// </summary>
        /// <param name="au_id">Initial value of the au_id property.</param>
        /// <param name="title_id">Initial value of the title_id property.</param>
        public static titleauthor Createtitleauthor(global::System.String au_id, global::System.String title_id)
        {
            titleauthor titleauthor = new titleauthor();
            titleauthor.au_id = au_id;
            titleauthor.title_id = title_id;
            return titleauthor;
        }

        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.String au_id
        {
            get
            {
                return this._au_id;
            }
            set
            {
                if (this._au_id != value)
                {
                    this.Onau_idChanging(value);
                    this.ReportPropertyChanging("au_id");
                    this._au_id = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("au_id");
                    this.Onau_idChanged();
                }
            }
        }
        private global::System.String _au_id;
        partial void Onau_idChanging(global::System.String value);
        partial void Onau_idChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.String title_id
        {
            get
            {
                return this._title_id;
            }
            set
            {
                if (this._title_id != value)
                {
                    this.Ontitle_idChanging(value);
                    this.ReportPropertyChanging("title_id");
                    this._title_id = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("title_id");
                    this.Ontitle_idChanged();
                }
            }
        }
        private global::System.String _title_id;
        partial void Ontitle_idChanging(global::System.String value);
        partial void Ontitle_idChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute()]
        public Nullable<global::System.Byte> au_ord
        {
            get
            {
                return this._au_ord;
            }
            set
            {
                this.Onau_ordChanging(value);
                this.ReportPropertyChanging("au_ord");
                this._au_ord = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("au_ord");
                this.Onau_ordChanged();
            }
        }
        private Nullable<global::System.Byte> _au_ord;
        partial void Onau_ordChanging(Nullable<global::System.Byte> value);
        partial void Onau_ordChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute()]
        public Nullable<global::System.Int32> royaltyper
        {
            get
            {
                return this._royaltyper;
            }
            set
            {
                this.OnroyaltyperChanging(value);
                this.ReportPropertyChanging("royaltyper");
                this._royaltyper = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("royaltyper");
                this.OnroyaltyperChanged();
            }
        }
        private Nullable<global::System.Int32> _royaltyper;
        partial void OnroyaltyperChanging(Nullable<global::System.Int32> value);
        partial void OnroyaltyperChanged();

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("pubsModel", "FK__titleauth__au_id__0CBAE877", "authors")]
        public authors authors
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<authors>("pubsModel.FK__titleauth__au_id__0CBAE877", "authors").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<authors>("pubsModel.FK__titleauth__au_id__0CBAE877", "authors").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<authors> authorsReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<authors>("pubsModel.FK__titleauth__au_id__0CBAE877", "authors");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<authors>("pubsModel.FK__titleauth__au_id__0CBAE877", "authors", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("pubsModel", "FK__titleauth__title__0DAF0CB0", "titles")]
        public titles titles
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<titles>("pubsModel.FK__titleauth__title__0DAF0CB0", "titles").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<titles>("pubsModel.FK__titleauth__title__0DAF0CB0", "titles").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<titles> titlesReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<titles>("pubsModel.FK__titleauth__title__0DAF0CB0", "titles");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<titles>("pubsModel.FK__titleauth__title__0DAF0CB0", "titles", value);
                }
            }
        }

        #endregion

    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="pubsModel", Name="titles")]
    public partial class titles : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new titles object.
        /// </summary>
        /// <param name="title_id">Initial value of the title_id property.</param>
        /// <param name="title">Initial value of the title property.</param>
        /// <param name="type">Initial value of the type property.</param>
        /// <param name="pubdate">Initial value of the pubdate property.</param>
        public static titles Createtitles(global::System.String title_id, global::System.String title, global::System.String type, global::System.DateTime pubdate)
        {
            titles titles = new titles();
            titles.title_id = title_id;
            titles.title = title;
            titles.type = type;
            titles.pubdate = pubdate;
            return titles;
        }

        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.String title_id
        {
            get
            {
                return this._title_id;
            }
            set
            {
                if (this._title_id != value)
                {
                    this.Ontitle_idChanging(value);
                    this.ReportPropertyChanging("title_id");
                    this._title_id = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("title_id");
                    this.Ontitle_idChanged();
                }
            }
        }
        private global::System.String _title_id;
        partial void Ontitle_idChanging(global::System.String value);
        partial void Ontitle_idChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(IsNullable=false)]
        public global::System.String title
        {
            get
            {
                return this._title;
            }
            set
            {
                this.OntitleChanging(value);
                this.ReportPropertyChanging("title");
                this._title = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("title");
                this.OntitleChanged();
            }
        }
        private global::System.String _title;
        partial void OntitleChanging(global::System.String value);
        partial void OntitleChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(IsNullable=false)]
        public global::System.String type
        {
            get
            {
                return this._type;
            }
            set
            {
                this.OntypeChanging(value);
                this.ReportPropertyChanging("type");
                this._type = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("type");
                this.OntypeChanged();
            }
        }
        private global::System.String _type;
        partial void OntypeChanging(global::System.String value);
        partial void OntypeChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute()]
        public global::System.String pub_id
        {
            get
            {
                return this._pub_id;
            }
            set
            {
                this.Onpub_idChanging(value);
                this.ReportPropertyChanging("pub_id");
                this._pub_id = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("pub_id");
                this.Onpub_idChanged();
            }
        }
        private global::System.String _pub_id;
        partial void Onpub_idChanging(global::System.String value);
        partial void Onpub_idChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute()]
        public Nullable<global::System.Decimal> price
        {
            get
            {
                return this._price;
            }
            set
            {
                this.OnpriceChanging(value);
                this.ReportPropertyChanging("price");
                this._price = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("price");
                this.OnpriceChanged();
            }
        }
        private Nullable<global::System.Decimal> _price;
        partial void OnpriceChanging(Nullable<global::System.Decimal> value);
        partial void OnpriceChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute()]
        public Nullable<global::System.Decimal> advance
        {
            get
            {
                return this._advance;
            }
            set
            {
                this.OnadvanceChanging(value);
                this.ReportPropertyChanging("advance");
                this._advance = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("advance");
                this.OnadvanceChanged();
            }
        }
        private Nullable<global::System.Decimal> _advance;
        partial void OnadvanceChanging(Nullable<global::System.Decimal> value);
        partial void OnadvanceChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute()]
        public Nullable<global::System.Int32> royalty
        {
            get
            {
                return this._royalty;
            }
            set
            {
                this.OnroyaltyChanging(value);
                this.ReportPropertyChanging("royalty");
                this._royalty = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("royalty");
                this.OnroyaltyChanged();
            }
        }
        private Nullable<global::System.Int32> _royalty;
        partial void OnroyaltyChanging(Nullable<global::System.Int32> value);
        partial void OnroyaltyChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute()]
        public Nullable<global::System.Int32> ytd_sales
        {
            get
            {
                return this._ytd_sales;
            }
            set
            {
                this.Onytd_salesChanging(value);
                this.ReportPropertyChanging("ytd_sales");
                this._ytd_sales = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ytd_sales");
                this.Onytd_salesChanged();
            }
        }
        private Nullable<global::System.Int32> _ytd_sales;
        partial void Onytd_salesChanging(Nullable<global::System.Int32> value);
        partial void Onytd_salesChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute()]
        public global::System.String notes
        {
            get
            {
                return this._notes;
            }
            set
            {
                this.OnnotesChanging(value);
                this.ReportPropertyChanging("notes");
                this._notes = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("notes");
                this.OnnotesChanged();
            }
        }
        private global::System.String _notes;
        partial void OnnotesChanging(global::System.String value);
        partial void OnnotesChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(IsNullable=false)]
        public global::System.DateTime pubdate
        {
            get
            {
                return this._pubdate;
            }
            set
            {
                this.OnpubdateChanging(value);
                this.ReportPropertyChanging("pubdate");
                this._pubdate = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("pubdate");
                this.OnpubdateChanged();
            }
        }
        private global::System.DateTime _pubdate;
        partial void OnpubdateChanging(global::System.DateTime value);
        partial void OnpubdateChanged();

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("pubsModel", "FK__titleauth__title__0DAF0CB0", "titleauthor")]
        public global::System.Data.Objects.DataClasses.EntityCollection<titleauthor> titleauthor
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<titleauthor>("pubsModel.FK__titleauth__title__0DAF0CB0", "titleauthor");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<titleauthor>("pubsModel.FK__titleauth__title__0DAF0CB0", "titleauthor", value);
                }
            }
        }

        #endregion

    }

    #endregion

    
}
