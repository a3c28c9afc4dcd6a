/*
 * Keeps a typed in-memory data set with named tables and named relations, reached through typed
 * fields and read-only properties. Every way of building one ends by filling those fields. The
 * public constructor calls InitClass. Deserialization and ReadXmlSerializable instead read a
 * schema or XML into a temporary plain DataSet, add a typed table for each name found, copy its
 * settings, merge it in and then call InitVars. Clone calls InitVars as well, and both
 * constructors send changes to the Tables and Relations collections to SchemaChanged. Warning
 * 1591, about public members without XML documentation, is turned off for the file and restored at
 * its end.
 */
#pragma warning disable 1591

namespace ConstructionManager {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Diagnostics.DebuggerStepThrough()]
    public partial class Projects : global::System.Data.DataSet {
        
        /// <summary>
        /// The typed table fields are set only by looking up a table of the same name in
        /// base.Tables. A name that is not present leaves its field null, and so the matching
        /// property returns null rather than throwing.
        /// </summary>
        private ConManContIssuesDataTable tableConManContIssues;

        private ConManUnitsDataTable tableConManUnits;

        private ConManContractorsDataTable tableConManContractors;

        private ConManCustIssuesDataTable tableConManCustIssues;

        private ConManCustomersDataTable tableConManCustomers;

        private ConManDeliverablesDataTable tableConManDeliverables;

        private ConManEquipmentDataTable tableConManEquipment;

        private ConManEquipmentTypesDataTable tableConManEquipmentTypes;

        private ConManLaborDataTable tableConManLabor;

        private ConManLicenseDataTable tableConManLicense;

        private ConManMaterialsDataTable tableConManMaterials;

        private ConManMaterialTypesDataTable tableConManMaterialTypes;

        private ConManPriorityValuesDataTable tableConManPriorityValues;

        /// <summary>
        /// By name, ConManProjects sits at one end of more of the relations below than any other
        /// table: ten of them, against eight for ConManDeliverables.
        /// </summary>
        private ConManProjectsDataTable tableConManProjects;

        private ConManStageValuesDataTable tableConManStageValues;

        private ConManStatusValuesDataTable tableConManStatusValues;

        private ConManTaskValuesDataTable tableConManTaskValues;

        private ConManProposalsDataTable tableConManProposals;

        private ConManContractsDataTable tableConManContracts;

        /// <summary>
        /// Each relation field is fetched by its exact name from base.Relations.
        /// DataRelationCollection returns null for an unknown name, so a relation the schema lacks
        /// leaves its field null. Most names come in mirrored pairs, such as
        /// ConManProjectsConManDeliverables and ConManDeliverablesConManProjects. These are
        /// separate entries and are looked up one by one.
        /// </summary>
        private global::System.Data.DataRelation relationConManProjectsConManDeliverables;

        private global::System.Data.DataRelation relationConManProjectsConManContractors;

        private global::System.Data.DataRelation relationConManProjectsConManContracts;

        private global::System.Data.DataRelation relationConManProjectsConManProposals;

        private global::System.Data.DataRelation relationConManProjectsConManCustomers;

        private global::System.Data.DataRelation relationConManDeliverablesConManEquipment;

        private global::System.Data.DataRelation relationConManDeliverablesConManLabor;

        private global::System.Data.DataRelation relationConManDeliverablesConManMaterials;

        private global::System.Data.DataRelation relationConManCustomersConManCustIssues;

        private global::System.Data.DataRelation relationConManContractorsConManContIssues;

        private global::System.Data.DataRelation relationConManDeliverablesConManProjects;

        private global::System.Data.DataRelation relationConManMaterialsConManDeliverables;

        private global::System.Data.DataRelation relationConManProposalsConManProjects;

        private global::System.Data.DataRelation relationConManContractsConManProjects;

        private global::System.Data.DataRelation relationConManContractorsConManProjects;

        private global::System.Data.DataRelation relationConManCustomersConManProjects;

        private global::System.Data.DataRelation relationConManEquipmentConManDeliverables;

        private global::System.Data.DataRelation relationConManLaborConManDeliverables;

        private global::System.Data.DataRelation relationConManCustIssuesConManCustomers;

        private global::System.Data.DataRelation relationConManContIssuesConManContractors;

        /// <summary>
        /// ConManLaborConManContractors is the only relation here without a mirrored partner; there
        /// is no ConManContractorsConManLabor field.
        /// </summary>
        private global::System.Data.DataRelation relationConManLaborConManContractors;
        /// <summary>
        /// The normal construction path. Fields are filled by InitClass, not by any lookup in this
        /// constructor.
        /// </summary>
        public Projects() {
            this.InitClass();
            // The handler is attached only after InitClass has run. Tables or relations that
            // InitClass adds therefore do not raise SchemaChanged, and only later changes to
            // either collection reach it.
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            this.Tables.CollectionChanged += schemaChangedHandler1;
            // One handler instance serves both collections, so a table change and a relation
            // change land in the same SchemaChanged method.
            this.Relations.CollectionChanged += schemaChangedHandler1;
        }
        
        /// <summary>
        /// The deserialization path rebuilds the set from the serialized schema when there is one,
        /// and from InitClass otherwise. Row data is loaded afterwards by GetSerializationData.
        /// </summary>
        protected Projects(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) {
            // SerializationInfo.GetValue throws a SerializationException when there is no
            // "XmlSchema" entry at all. An entry holding null picks the InitClass branch below.
            string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
            if ((strSchema != null)) {
                // The schema is parsed into a throwaway plain DataSet, whose tables are ordinary
                // DataTable objects. Each typed table below is built from the plain table of the
                // same name and added in its place.
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
                // A table is added only when its name appears in the parsed schema. A schema
                // without, say, ConManLicense yields a set without that table, and
                // tableConManLicense stays null after InitVars.
                if ((ds.Tables["ConManContIssues"] != null)) {
                    base.Tables.Add(new ConManContIssuesDataTable(ds.Tables["ConManContIssues"]));
                }
                if ((ds.Tables["ConManUnits"] != null)) {
                    base.Tables.Add(new ConManUnitsDataTable(ds.Tables["ConManUnits"]));
                }
                if ((ds.Tables["ConManContractors"] != null)) {
                    base.Tables.Add(new ConManContractorsDataTable(ds.Tables["ConManContractors"]));
                }
                if ((ds.Tables["ConManCustIssues"] != null)) {
                    base.Tables.Add(new ConManCustIssuesDataTable(ds.Tables["ConManCustIssues"]));
                }
                if ((ds.Tables["ConManCustomers"] != null)) {
                    base.Tables.Add(new ConManCustomersDataTable(ds.Tables["ConManCustomers"]));
                }
                if ((ds.Tables["ConManDeliverables"] != null)) {
                    base.Tables.Add(new ConManDeliverablesDataTable(ds.Tables["ConManDeliverables"]));
                }
                if ((ds.Tables["ConManEquipment"] != null)) {
                    base.Tables.Add(new ConManEquipmentDataTable(ds.Tables["ConManEquipment"]));
                }
                if ((ds.Tables["ConManEquipmentTypes"] != null)) {
                    base.Tables.Add(new ConManEquipmentTypesDataTable(ds.Tables["ConManEquipmentTypes"]));
                }
                if ((ds.Tables["ConManLabor"] != null)) {
                    base.Tables.Add(new ConManLaborDataTable(ds.Tables["ConManLabor"]));
                }
                if ((ds.Tables["ConManLicense"] != null)) {
                    base.Tables.Add(new ConManLicenseDataTable(ds.Tables["ConManLicense"]));
                }
                if ((ds.Tables["ConManMaterials"] != null)) {
                    base.Tables.Add(new ConManMaterialsDataTable(ds.Tables["ConManMaterials"]));
                }
                if ((ds.Tables["ConManMaterialTypes"] != null)) {
                    base.Tables.Add(new ConManMaterialTypesDataTable(ds.Tables["ConManMaterialTypes"]));
                }
                if ((ds.Tables["ConManPriorityValues"] != null)) {
                    base.Tables.Add(new ConManPriorityValuesDataTable(ds.Tables["ConManPriorityValues"]));
                }
                if ((ds.Tables["ConManProjects"] != null)) {
                    base.Tables.Add(new ConManProjectsDataTable(ds.Tables["ConManProjects"]));
                }
                if ((ds.Tables["ConManStageValues"] != null)) {
                    base.Tables.Add(new ConManStageValuesDataTable(ds.Tables["ConManStageValues"]));
                }
                if ((ds.Tables["ConManStatusValues"] != null)) {
                    base.Tables.Add(new ConManStatusValuesDataTable(ds.Tables["ConManStatusValues"]));
                }
                if ((ds.Tables["ConManTaskValues"] != null)) {
                    base.Tables.Add(new ConManTaskValuesDataTable(ds.Tables["ConManTaskValues"]));
                }
                if ((ds.Tables["ConManProposals"] != null)) {
                    base.Tables.Add(new ConManProposalsDataTable(ds.Tables["ConManProposals"]));
                }
                if ((ds.Tables["ConManContracts"] != null)) {
                    base.Tables.Add(new ConManContractsDataTable(ds.Tables["ConManContracts"]));
                }
                // The set-level settings are copied before the Merge so that the merge and its
                // constraint checks run with the source's locale, case sensitivity and
                // EnforceConstraints value.
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                // Merge with preserveChanges false and MissingSchemaAction.Add brings in whatever
                // the parsed schema holds that the newly added typed tables do not already carry,
                // such as its relations.
                this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
                // InitVars runs after the Merge so the relation fields can find relations that the
                // merge has just added; called earlier, they would come back null.
                this.InitVars();
            }
            else {
                // With no stored schema, the instance is set up exactly as the public constructor
                // does it.
                this.InitClass();
            }
            // GetSerializationData reads the serialized rows into whatever tables now exist, so it
            // must follow both branches above. Rows for a table missing from the rebuilt set have
            // no table to go into.
            this.GetSerializationData(info, context);
            // Handlers are attached last, so all the table adding and merging above happens
            // without raising SchemaChanged.
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler;
            base.Relations.CollectionChanged += schemaChangedHandler;
        }
        
        /// <summary>
        /// Browsable(false) keeps the table out of a property grid, and Content visibility tells
        /// the designer serializer to persist the table's contents rather than the property itself.
        /// Like every table property here, the getter returns the field that InitVars set, which is
        /// null when the schema had no such table.
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public ConManContIssuesDataTable ConManContIssues {
            get {
                return this.tableConManContIssues;
            }
        }
        
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public ConManUnitsDataTable ConManUnits {
            get {
                return this.tableConManUnits;
            }
        }
        
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public ConManContractorsDataTable ConManContractors {
            get {
                return this.tableConManContractors;
            }
        }
        
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public ConManCustIssuesDataTable ConManCustIssues {
            get {
                return this.tableConManCustIssues;
            }
        }
        
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public ConManCustomersDataTable ConManCustomers {
            get {
                return this.tableConManCustomers;
            }
        }
        
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public ConManDeliverablesDataTable ConManDeliverables {
            get {
                return this.tableConManDeliverables;
            }
        }
        
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public ConManEquipmentDataTable ConManEquipment {
            get {
                return this.tableConManEquipment;
            }
        }
        
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public ConManEquipmentTypesDataTable ConManEquipmentTypes {
            get {
                return this.tableConManEquipmentTypes;
            }
        }
        
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public ConManLaborDataTable ConManLabor {
            get {
                return this.tableConManLabor;
            }
        }
        
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public ConManLicenseDataTable ConManLicense {
            get {
                return this.tableConManLicense;
            }
        }
        
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public ConManMaterialsDataTable ConManMaterials {
            get {
                return this.tableConManMaterials;
            }
        }
        
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public ConManMaterialTypesDataTable ConManMaterialTypes {
            get {
                return this.tableConManMaterialTypes;
            }
        }
        
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public ConManPriorityValuesDataTable ConManPriorityValues {
            get {
                return this.tableConManPriorityValues;
            }
        }
        
        /// <summary>
        /// Returns null, as the other table properties do, if the loaded schema held no
        /// ConManProjects table. Callers that may get a set from XML or deserialization need to
        /// check for null.
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public ConManProjectsDataTable ConManProjects {
            get {
                return this.tableConManProjects;
            }
        }
        
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public ConManStageValuesDataTable ConManStageValues {
            get {
                return this.tableConManStageValues;
            }
        }
        
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public ConManStatusValuesDataTable ConManStatusValues {
            get {
                return this.tableConManStatusValues;
            }
        }
        
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public ConManTaskValuesDataTable ConManTaskValues {
            get {
                return this.tableConManTaskValues;
            }
        }
        
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public ConManProposalsDataTable ConManProposals {
            get {
                return this.tableConManProposals;
            }
        }
        
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public ConManContractsDataTable ConManContracts {
            get {
                return this.tableConManContracts;
            }
        }
        
        /// <summary>
        /// DataSet.Clone copies the schema, with no rows, into a new set. The cast to Projects only
        /// succeeds because that new set has this same runtime type.
        /// </summary>
        public override global::System.Data.DataSet Clone() {
            Projects cln = ((Projects)(base.Clone()));
            // InitVars is rerun on the clone so its typed fields and relation fields are the ones
            // found by name in the clone's own collections.
            cln.InitVars();
            return cln;
        }
        
        /// <summary>
        /// Returning false stops the Tables collection from being written out as such; the typed
        /// table properties, marked with Content visibility, carry the tables instead.
        /// </summary>
        protected override bool ShouldSerializeTables() {
            return false;
        }
        
        /// <summary>
        /// For the same reason, the Relations collection is not written out as a whole.
        /// </summary>
        protected override bool ShouldSerializeRelations() {
            return false;
        }
        
        /// <summary>
        /// Rebuilds the set from XML in three steps: the current contents are discarded, the XML is
        /// read into a plain DataSet, and typed tables are added by name before merging and calling
        /// InitVars.
        /// </summary>
        protected override void ReadXmlSerializable(global::System.Xml.XmlReader reader) {
            // Reset empties the set first. Without it, adding a typed table under a name that is
            // already present would throw a DuplicateNameException.
            this.Reset();
            global::System.Data.DataSet ds = new global::System.Data.DataSet();
            // ReadXml in its default mode uses an inline schema when the XML has one and otherwise
            // infers tables and columns from the elements. The table names found here decide which
            // typed tables get added.
            ds.ReadXml(reader);
            // The same name checks as in the deserialization constructor. A table the XML does not
            // contain is skipped, and its field ends up null.
            if ((ds.Tables["ConManContIssues"] != null)) {
                base.Tables.Add(new ConManContIssuesDataTable(ds.Tables["ConManContIssues"]));
            }
            if ((ds.Tables["ConManUnits"] != null)) {
                base.Tables.Add(new ConManUnitsDataTable(ds.Tables["ConManUnits"]));
            }
            if ((ds.Tables["ConManContractors"] != null)) {
                base.Tables.Add(new ConManContractorsDataTable(ds.Tables["ConManContractors"]));
            }
            if ((ds.Tables["ConManCustIssues"] != null)) {
                base.Tables.Add(new ConManCustIssuesDataTable(ds.Tables["ConManCustIssues"]));
            }
            if ((ds.Tables["ConManCustomers"] != null)) {
                base.Tables.Add(new ConManCustomersDataTable(ds.Tables["ConManCustomers"]));
            }
            if ((ds.Tables["ConManDeliverables"] != null)) {
                base.Tables.Add(new ConManDeliverablesDataTable(ds.Tables["ConManDeliverables"]));
            }
            if ((ds.Tables["ConManEquipment"] != null)) {
                base.Tables.Add(new ConManEquipmentDataTable(ds.Tables["ConManEquipment"]));
            }
            if ((ds.Tables["ConManEquipmentTypes"] != null)) {
                base.Tables.Add(new ConManEquipmentTypesDataTable(ds.Tables["ConManEquipmentTypes"]));
            }
            if ((ds.Tables["ConManLabor"] != null)) {
                base.Tables.Add(new ConManLaborDataTable(ds.Tables["ConManLabor"]));
            }
            if ((ds.Tables["ConManLicense"] != null)) {
                base.Tables.Add(new ConManLicenseDataTable(ds.Tables["ConManLicense"]));
            }
            if ((ds.Tables["ConManMaterials"] != null)) {
                base.Tables.Add(new ConManMaterialsDataTable(ds.Tables["ConManMaterials"]));
            }
            if ((ds.Tables["ConManMaterialTypes"] != null)) {
                base.Tables.Add(new ConManMaterialTypesDataTable(ds.Tables["ConManMaterialTypes"]));
            }
            if ((ds.Tables["ConManPriorityValues"] != null)) {
                base.Tables.Add(new ConManPriorityValuesDataTable(ds.Tables["ConManPriorityValues"]));
            }
            if ((ds.Tables["ConManProjects"] != null)) {
                base.Tables.Add(new ConManProjectsDataTable(ds.Tables["ConManProjects"]));
            }
            if ((ds.Tables["ConManStageValues"] != null)) {
                base.Tables.Add(new ConManStageValuesDataTable(ds.Tables["ConManStageValues"]));
            }
            if ((ds.Tables["ConManStatusValues"] != null)) {
                base.Tables.Add(new ConManStatusValuesDataTable(ds.Tables["ConManStatusValues"]));
            }
            if ((ds.Tables["ConManTaskValues"] != null)) {
                base.Tables.Add(new ConManTaskValuesDataTable(ds.Tables["ConManTaskValues"]));
            }
            if ((ds.Tables["ConManProposals"] != null)) {
                base.Tables.Add(new ConManProposalsDataTable(ds.Tables["ConManProposals"]));
            }
            if ((ds.Tables["ConManContracts"] != null)) {
                base.Tables.Add(new ConManContractsDataTable(ds.Tables["ConManContracts"]));
            }
            // As in deserialization, the set-level settings are copied before the Merge so it runs
            // under the source's locale, casing and constraint rules. The Merge then brings in the
            // rows and any missing schema items, and InitVars refreshes the fields.
            this.DataSetName = ds.DataSetName;
            this.Prefix = ds.Prefix;
            this.Namespace = ds.Namespace;
            this.Locale = ds.Locale;
            this.CaseSensitive = ds.CaseSensitive;
            this.EnforceConstraints = ds.EnforceConstraints;
            this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
            this.InitVars();
        }
        
        /// <summary>
        /// Builds the XmlSchema object by writing this set's schema as XML text into memory and
        /// parsing that text back.
        /// </summary>
        protected override global::System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream();
            // A null encoding makes XmlTextWriter write UTF-8 with no byte order mark.
            this.WriteXmlSchema(new global::System.Xml.XmlTextWriter(stream, null));
            // The stream is rewound so that the reader starts at the beginning of the schema. Left
            // at the end, the reader would find nothing to parse.
            stream.Position = 0;
            // A null validation handler means any schema error found while reading is thrown as an
            // exception, not reported through a callback.
            return global::System.Xml.Schema.XmlSchema.Read(new global::System.Xml.XmlTextReader(stream), null);
        }
        
        /// <summary>
        /// Points every typed field at the item of the same name in the current Tables and
        /// Relations collections. It must run whenever those collections may have been rebuilt:
        /// after a Merge, on a clone, or after ReadXmlSerializable.
        /// </summary>
        internal void InitVars() {
            // A direct cast is used, not "as". If a table with this name exists but is not a
            // ConManContIssuesDataTable, for example a plain DataTable added by other code, this
            // throws InvalidCastException instead of yielding null.
            this.tableConManContIssues = ((ConManContIssuesDataTable)(base.Tables["ConManContIssues"]));
            if ((this.tableConManContIssues != null)) {
                // For each table found, that table's own InitVars is also called, so its refresh
                // happens together with this one. A missing table is skipped rather than
                // dereferenced.
                this.tableConManContIssues.InitVars();
            }
            this.tableConManUnits = ((ConManUnitsDataTable)(base.Tables["ConManUnits"]));
            if ((this.tableConManUnits != null)) {
                this.tableConManUnits.InitVars();
            }
            this.tableConManContractors = ((ConManContractorsDataTable)(base.Tables["ConManContractors"]));
            if ((this.tableConManContractors != null)) {
                this.tableConManContractors.InitVars();
            }
            this.tableConManCustIssues = ((ConManCustIssuesDataTable)(base.Tables["ConManCustIssues"]));
            if ((this.tableConManCustIssues != null)) {
                this.tableConManCustIssues.InitVars();
            }
            this.tableConManCustomers = ((ConManCustomersDataTable)(base.Tables["ConManCustomers"]));
            if ((this.tableConManCustomers != null)) {
                this.tableConManCustomers.InitVars();
            }
            this.tableConManDeliverables = ((ConManDeliverablesDataTable)(base.Tables["ConManDeliverables"]));
            if ((this.tableConManDeliverables != null)) {
                this.tableConManDeliverables.InitVars();
            }
            this.tableConManEquipment = ((ConManEquipmentDataTable)(base.Tables["ConManEquipment"]));
            if ((this.tableConManEquipment != null)) {
                this.tableConManEquipment.InitVars();
            }
            this.tableConManEquipmentTypes = ((ConManEquipmentTypesDataTable)(base.Tables["ConManEquipmentTypes"]));
            if ((this.tableConManEquipmentTypes != null)) {
                this.tableConManEquipmentTypes.InitVars();
            }
            this.tableConManLabor = ((ConManLaborDataTable)(base.Tables["ConManLabor"]));
            if ((this.tableConManLabor != null)) {
                this.tableConManLabor.InitVars();
            }
            this.tableConManLicense = ((ConManLicenseDataTable)(base.Tables["ConManLicense"]));
            if ((this.tableConManLicense != null)) {
                this.tableConManLicense.InitVars();
            }
            this.tableConManMaterials = ((ConManMaterialsDataTable)(base.Tables["ConManMaterials"]));
            if ((this.tableConManMaterials != null)) {
                this.tableConManMaterials.InitVars();
            }
            this.tableConManMaterialTypes = ((ConManMaterialTypesDataTable)(base.Tables["ConManMaterialTypes"]));
            if ((this.tableConManMaterialTypes != null)) {
                this.tableConManMaterialTypes.InitVars();
            }
            this.tableConManPriorityValues = ((ConManPriorityValuesDataTable)(base.Tables["ConManPriorityValues"]));
            if ((this.tableConManPriorityValues != null)) {
                this.tableConManPriorityValues.InitVars();
            }
            // If ConManProjects is missing, the relations that name it further down are also
            // likely to be absent, and their fields will be null as well.
            this.tableConManProjects = ((ConManProjectsDataTable)(base.Tables["ConManProjects"]));
            if ((this.tableConManProjects != null)) {
                this.tableConManProjects.InitVars();
            }
            this.tableConManStageValues = ((ConManStageValuesDataTable)(base.Tables["ConManStageValues"]));
            if ((this.tableConManStageValues != null)) {
                this.tableConManStageValues.InitVars();
            }
            this.tableConManStatusValues = ((ConManStatusValuesDataTable)(base.Tables["ConManStatusValues"]));
            if ((this.tableConManStatusValues != null)) {
                this.tableConManStatusValues.InitVars();
            }
            this.tableConManTaskValues = ((ConManTaskValuesDataTable)(base.Tables["ConManTaskValues"]));
            if ((this.tableConManTaskValues != null)) {
                this.tableConManTaskValues.InitVars();
            }
            this.tableConManProposals = ((ConManProposalsDataTable)(base.Tables["ConManProposals"]));
            if ((this.tableConManProposals != null)) {
                this.tableConManProposals.InitVars();
            }
            this.tableConManContracts = ((ConManContractsDataTable)(base.Tables["ConManContracts"]));
            if ((this.tableConManContracts != null)) {
                this.tableConManContracts.InitVars();
            }
            // Relations are fetched only after all tables have been refreshed. Unlike the table
            // lookups there is no cast and no null check, so an absent relation simply leaves a
            // null field.
            this.relationConManProjectsConManDeliverables = base.Relations["ConManProjectsConManDeliverables"];
            this.relationConManProjectsConManContractors = base.Relations["ConManProjectsConManContractors"];
            this.relationConManProjectsConManContracts = base.Relations["ConManProjectsConManContracts"];
            this.relationConManProjectsConManProposals = base.Relations["ConManProjectsConManProposals"];
            this.relationConManProjectsConManCustomers = base.Relations["ConManProjectsConManCustomers"];
            this.relationConManDeliverablesConManEquipment = base.Relations["ConManDeliverablesConManEquipment"];
            this.relationConManDeliverablesConManLabor = base.Relations["ConManDeliverablesConManLabor"];
            this.relationConManDeliverablesConManMaterials = base.Relations["ConManDeliverablesConManMaterials"];
            this.relationConManCustomersConManCustIssues = base.Relations["ConManCustomersConManCustIssues"];
            this.relationConManContractorsConManContIssues = base.Relations["ConManContractorsConManContIssues"];
            this.relationConManDeliverablesConManProjects = base.Relations["ConManDeliverablesConManProjects"];
            this.relationConManMaterialsConManDeliverables = base.Relations["ConManMaterialsConManDeliverables"];
            this.relationConManProposalsConManProjects = base.Relations["ConManProposalsConManProjects"];
            this.relationConManContractsConManProjects = base.Relations["ConManContractsConManProjects"];
            this.relationConManContractorsConManProjects = base.Relations["ConManContractorsConManProjects"];
            this.relationConManCustomersConManProjects = base.Relations["ConManCustomersConManProjects"];
            this.relationConManEquipmentConManDeliverables = base.Relations["ConManEquipmentConManDeliverables"];
            this.relationConManLaborConManDeliverables = base.Relations["ConManLaborConManDeliverables"];
            this.relationConManCustIssuesConManCustomers = base.Relations["ConManCustIssuesConManCustomers"];
            this.relationConManContIssuesConManContractors = base.Relations["ConManContIssuesConManContractors"];
            // This is the last lookup; once it returns, every typed table and relation field
            // reflects the current collections.
            this.relationConManLaborConManContractors = base.Relations["ConManLaborConManContractors"];
        }
    }
}

#pragma warning restore 1591
