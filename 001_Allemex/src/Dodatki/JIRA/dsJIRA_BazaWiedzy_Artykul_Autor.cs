/*
 * Mutable data classes describe an author record and related sets of link and expansion strings.
 * Each class is a group of private backing fields exposed through public get/set properties that
 * add no logic, no validation and no shared state. dsJIRA_BazaWiedzy_Artykul_Autor is the only
 * class here that holds others, with one _Expandable and one _Links1 by reference. The property
 * names are lowercase, and some start with an underscore. XmlSerializer maps public properties by
 * name by default, so renaming one changes the element it reads and writes. No call order is
 * needed, and each field keeps its type default until it is set.
 */
using System.Xml.Serialization;

namespace Allemex.Dodatki.JIRA
{
    #pragma warning disable 1591

    /// <remarks/>
    public class dsJIRA_BazaWiedzy_Artykul_Autor
    {
        /// <summary>
        /// These backing fields hold the values of the properties below. The setters store whatever
        /// is assigned unchanged, including null or empty text.
        /// </summary>
        private string displayNameField;
        /// <summary>
        /// This defaults to false, so an author whose data never set the flag reads as not
        /// external. An absent value and an explicit false cannot be told apart.
        /// </summary>
        private bool isExternalCollaboratorField;
        /// <summary>
        /// This stays null until assigned, so callers must check it before reading operations or
        /// personalSpace from it.
        /// </summary>
        private _Expandable _expandableField;
        /// <summary>
        /// This nested link holder has a single self string and is also null until set.
        /// </summary>
        private _Links1 _linksField;

        /// <remarks/>
        public string displayName
        {
            get
            {
                return this.displayNameField;
            }
            set
            {
                this.displayNameField = value;
            }
        }

        /// <remarks/>
        public bool isExternalCollaborator
        {
            get
            {
                return this.isExternalCollaboratorField;
            }
            set
            {
                this.isExternalCollaboratorField = value;
            }
        }

        /// <remarks/>
        public _Expandable _expandable
        {
            get
            {
                return this._expandableField;
            }
            set
            {
                this._expandableField = value;
            }
        }

        /// <remarks/>
        public _Links1 _links
        {
            get
            {
                return this._linksField;
            }
            set
            {
                this._linksField = value;
            }
        }
    }

    /// <remarks/>
    public class _Expandable
    {

        /// <summary>
        /// _Expandable carries only these two strings, while _Expandable1 and _Expandable2 hold
        /// other member sets. The numbered suffixes therefore mark distinct shapes, and the types
        /// are not interchangeable.
        /// </summary>
        private string operationsField;

        private string personalSpaceField;

        /// <remarks/>
        public string operations
        {
            get
            {
                return this.operationsField;
            }
            set
            {
                this.operationsField = value;
            }
        }

        /// <remarks/>
        public string personalSpace
        {
            get
            {
                return this.personalSpaceField;
            }
            set
            {
                this.personalSpaceField = value;
            }
        }
    }

    /// <remarks/>
    public class _Links1
    {
        /// <summary>
        /// _Links1 and _Links2 have the same single self member but are separate types. A value of
        /// one cannot be assigned where the other is expected unless self is copied across by hand.
        /// </summary>
        private string selfField;

        public string self
        {
            get
            {
                return this.selfField;
            }
            set
            {
                this.selfField = value;
            }
        }
    }

    /// <remarks/>
    public class _Expandable1
    {

        /// <summary>
        /// _Expandable1 holds a collaborators string and a content string, and both are null until
        /// set.
        /// </summary>
        private string collaboratorsField;

        private string contentField;

        /// <remarks/>
        public string collaborators
        {
            get
            {
                return this.collaboratorsField;
            }
            set
            {
                this.collaboratorsField = value;
            }
        }

        /// <remarks/>
        public string content
        {
            get
            {
                return this.contentField;
            }
            set
            {
                this.contentField = value;
            }
        }
    }

    /// <remarks/>
    public class _Links2
    {

        /// <summary>
        /// This mirrors _Links1.selfField, but editing one type's members leaves the other
        /// unchanged.
        /// </summary>
        private string selfField;

        /// <remarks/>
        public string self
        {
            get
            {
                return this.selfField;
            }
            set
            {
                this.selfField = value;
            }
        }
    }

    /// <remarks/>
    public class Macrorenderedoutput
    {
    }

    /// <remarks/>
    public class Extensions
    {
        /// <summary>
        /// position defaults to 0, so an unset position and an explicit 0 look the same. Negative
        /// values are kept, because the setter does no range check.
        /// </summary>
        private int positionField;

        /// <remarks/>
        public int position
        {
            get
            {
                return this.positionField;
            }
            set
            {
                this.positionField = value;

            }
        }
    }

    /// <remarks/>
    public class _Expandable2
    {

        /// <summary>
        /// _Expandable2 keeps twelve independent string fields, one per property below. Each starts
        /// null and none depends on another, so they can be filled in any order.
        /// </summary>
        private string childTypesField;

        private string containerField;

        private string metadataField;

        private string operationsField;

        /// <summary>
        /// This is a plain string rather than a DateTime, so no date parsing or format check
        /// happens here. Callers that convert it must handle null and invalid text themselves.
        /// </summary>
        private string schedulePublishDateField;

        private string childrenField;

        private string restrictionsField;

        private string historyField;

        private string ancestorsField;

        private string bodyField;

        private string descendantsField;

        /// <summary>
        /// This is the last of the twelve fields, and like the rest it is read and written only
        /// through its matching property.
        /// </summary>
        private string spaceField;

        /// <remarks/>
        public string childTypes
        {
            get
            {
                return this.childTypesField;
            }
            set
            {
                this.childTypesField = value;
            }
        }

        /// <remarks/>
        public string container
        {
            get
            {
                return this.containerField;
            }
            set
            {
                this.containerField = value;
            }
        }

        /// <remarks/>
        public string metadata
        {
            get
            {
                return this.metadataField;
            }
            set
            {
                this.metadataField = value;
            }
        }

        /// <remarks/>
        public string operations
        {
            get
            {
                return this.operationsField;
            }
            set
            {
                this.operationsField = value;
            }
        }

        /// <remarks/>
        public string schedulePublishDate
        {
            get
            {
                return this.schedulePublishDateField;
            }
            set
            {
                this.schedulePublishDateField = value;
            }
        }

        /// <remarks/>
        public string children
        {
            get
            {
                return this.childrenField;
            }
            set
            {
                this.childrenField = value;
            }
        }

        /// <remarks/>
        public string restrictions
        {
            get
            {
                return this.restrictionsField;
            }
            set
            {
                this.restrictionsField = value;
            }
        }

        /// <remarks/>
        public string history
        {
            get
            {
                return this.historyField;
            }
            set
            {
                this.historyField = value;
            }
        }

        /// <remarks/>
        public string ancestors
        {
            get
            {
                return this.ancestorsField;
            }
            set
            {
                this.ancestorsField = value;
            }
        }

        /// <remarks/>
        public string body
        {
            get
            {
                return this.bodyField;
            }
            set
            {
                this.bodyField = value;
            }
        }

        /// <remarks/>
        public string descendants
        {
            get
            {
                return this.descendantsField;
            }
            set
            {
                this.descendantsField = value;
            }
        }

        /// <remarks/>
        public string space
        {
            get
            {
                return this.spaceField;
            }
            set
            {
                this.spaceField = value;
            }
        }
    }

    /// <remarks/>
    public class _Links3
    {

        /// <summary>
        /// _Links3 groups four link strings (self, tinyui, editui and webui) that are stored
        /// independently. Nothing here ensures they agree with each other or are well-formed.
        /// </summary>
        private string selfField;

        private string tinyuiField;

        private string edituiField;

        private string webuiField;

        /// <remarks/>
        public string self
        {
            get
            {
                return this.selfField;
            }
            set
            {
                this.selfField = value;
            }
        }

        /// <remarks/>
        public string tinyui
        {
            get
            {
                return this.tinyuiField;
            }
            set
            {
                this.tinyuiField = value;
            }
        }

        /// <remarks/>
        public string editui
        {
            get
            {
                return this.edituiField;
            }
            set
            {
                this.edituiField = value;
            }
        }

        /// <remarks/>
        public string webui
        {
            get
            {
                return this.webuiField;
            }
            set
            {
                // Like every setter in this file, this replaces the previous value outright, and
                // assigning null clears the link.
                this.webuiField = value;
            }
        }
    }
    #pragma warning restore 1591
}
