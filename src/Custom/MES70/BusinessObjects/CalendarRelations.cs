/*
 * Defines typed link records that tie a Navigo Calendar to one other business object, each paired
 * with a list type that holds many such links. Every link class derives from the Foundation
 * EntityRelation base and adds the same three auto-properties: SourceEntity, TargetEntity and a
 * Text string. For almost every partner type there are two classes, one with Calendar as source
 * and one with Calendar as target, so the class name alone fixes which end is which. No class here
 * holds logic, validation or shared state; callers fill the properties and add records to the
 * matching collection.
 */
namespace Torvonix.Custom.MES70.BusinessObjects {
    using System.Collections.Generic;
    
    
    /// <summary>
    /// Link with the Calendar as source and a Foundation Document as target. The opposite direction
    /// is the separate DocumentCalendar class, so turning one into the other means building a new
    /// object of the other class and moving both ends across, not flipping a flag.
    /// </summary>
    public class CalendarDocument : Torvonix.Foundation.BusinessObjects.EntityRelation {
        
        /// <summary>
        /// Auto-property with no backing logic. It starts as the default value until a caller
        /// assigns it, and nothing here checks that it is set before the link is stored in a
        /// collection or read.
        /// </summary>
        public Torvonix.Navigo.BusinessObjects.Calendar SourceEntity {get;set;}
        /// <summary>
        /// Typed as Document, so the compiler accepts only a Document or a subclass here. Putting a
        /// Calendar or any unrelated type on this end fails at compile time, not at run time.
        /// </summary>
        public Torvonix.Foundation.BusinessObjects.Document TargetEntity {get;set;}
        /// <summary>
        /// Free text that belongs to the link itself rather than to either end. It is null unless
        /// assigned, and no length, format or emptiness rule is applied.
        /// </summary>
        public string Text {get;set;}
    }
    
    /// <summary>
    /// Adds no members to List&lt;T&gt;, so it keeps plain list behaviour. Items stay in insertion
    /// order, and duplicates, null items and an empty list are all allowed. Nothing checks that the
    /// items share one calendar.
    /// </summary>
    public class CalendarDocumentCollection : List<CalendarDocument> {
    }
    
    /// <summary>
    /// Mirror of CalendarDocument with the ends swapped: the Document sits in SourceEntity and the
    /// Calendar in TargetEntity. Code that reads the calendar must pick the property by class,
    /// because the same name holds a different end in each direction.
    /// </summary>
    public class DocumentCalendar : Torvonix.Foundation.BusinessObjects.EntityRelation {
        
        public Torvonix.Foundation.BusinessObjects.Document SourceEntity {get;set;}
        public Torvonix.Navigo.BusinessObjects.Calendar TargetEntity {get;set;}
        public string Text {get;set;}
    }
    
    /// <summary>
    /// Plain List&lt;T&gt; subclass. Reading an index at or past Count throws
    /// ArgumentOutOfRangeException, as it does for any List&lt;T&gt;. For example, on an empty
    /// collection even index 0 throws.
    /// </summary>
    public class DocumentCalendarCollection : List<DocumentCalendar> {
    }
    
    public class CalendarDocumentVersion : Torvonix.Foundation.BusinessObjects.EntityRelation {
        
        public Torvonix.Navigo.BusinessObjects.Calendar SourceEntity {get;set;}
        public Torvonix.Foundation.BusinessObjects.Document TargetEntity {get;set;}
        /// <summary>
        /// Each link object holds its own Text, so two links between the same calendar and the same
        /// target can carry different text without affecting each other.
        /// </summary>
        public string Text {get;set;}
    }
    
    /// <summary>
    /// Contains, IndexOf and Remove inherited from List&lt;T&gt; compare items with the element
    /// type's default equality. Whether two separate links with the same ends count as equal
    /// therefore depends on what EntityRelation or object provides, not on anything declared here.
    /// </summary>
    public class CalendarDocumentVersionCollection : List<CalendarDocumentVersion> {
    }
    
    /// <summary>
    /// Reverse link of CalendarDocumentVersion, with the Calendar in TargetEntity and the
    /// Foundation type in SourceEntity.
    /// </summary>
    public class DocumentVersionCalendar : Torvonix.Foundation.BusinessObjects.EntityRelation {
        
        public Torvonix.Foundation.BusinessObjects.Document SourceEntity {get;set;}
        public Torvonix.Navigo.BusinessObjects.Calendar TargetEntity {get;set;}
        public string Text {get;set;}
    }
    
    public class DocumentVersionCalendarCollection : List<DocumentVersionCalendar> {
    }
    
    /// <summary>
    /// Links a Navigo Calendar to a Foundation DocumentApplicableRole, so this single record refers
    /// to types from two different namespaces.
    /// </summary>
    public class CalendarDocumentApplicableRole : Torvonix.Foundation.BusinessObjects.EntityRelation {
        
        public Torvonix.Navigo.BusinessObjects.Calendar SourceEntity {get;set;}
        public Torvonix.Foundation.BusinessObjects.DocumentApplicableRole TargetEntity {get;set;}
        public string Text {get;set;}
    }
    
    /// <summary>
    /// Sort() without arguments succeeds only if the element type can be compared through its base
    /// type, and otherwise throws. Passing a Comparison, for example one on Text, avoids relying on
    /// that.
    /// </summary>
    public class CalendarDocumentApplicableRoleCollection : List<CalendarDocumentApplicableRole> {
    }
    
    /// <summary>
    /// Reverse of CalendarDocumentApplicableRole: the role is the source and the Calendar the
    /// target.
    /// </summary>
    public class DocumentApplicableRoleCalendar : Torvonix.Foundation.BusinessObjects.EntityRelation {
        
        public Torvonix.Foundation.BusinessObjects.DocumentApplicableRole SourceEntity {get;set;}
        public Torvonix.Navigo.BusinessObjects.Calendar TargetEntity {get;set;}
        public string Text {get;set;}
    }
    
    public class DocumentApplicableRoleCalendarCollection : List<DocumentApplicableRoleCalendar> {
    }
    
    /// <summary>
    /// Calendar-to-DocumentVersionEmployeeTracking link. Like its siblings, it stores only the two
    /// ends and Text and derives any further behaviour from EntityRelation.
    /// </summary>
    public class CalendarDocumentVersionEmployeeTracking : Torvonix.Foundation.BusinessObjects.EntityRelation {
        
        public Torvonix.Navigo.BusinessObjects.Calendar SourceEntity {get;set;}
        public Torvonix.Foundation.BusinessObjects.DocumentVersionEmployeeTracking TargetEntity {get;set;}
        public string Text {get;set;}
    }
    
    public class CalendarDocumentVersionEmployeeTrackingCollection : List<CalendarDocumentVersionEmployeeTracking> {
    }
    
    /// <summary>
    /// Reverse of the employee-tracking link, with the tracking record as source.
    /// </summary>
    public class DocumentVersionEmployeeTrackingCalendar : Torvonix.Foundation.BusinessObjects.EntityRelation {
        
        public Torvonix.Foundation.BusinessObjects.DocumentVersionEmployeeTracking SourceEntity {get;set;}
        public Torvonix.Navigo.BusinessObjects.Calendar TargetEntity {get;set;}
        public string Text {get;set;}
    }
    
    public class DocumentVersionEmployeeTrackingCalendarCollection : List<DocumentVersionEmployeeTrackingCalendar> {
    }
    
    /// <summary>
    /// Calendar-to-IntegrationEntry link. The IntegrationEntry end is a Foundation type, while
    /// Calendar comes from Navigo.
    /// </summary>
    public class CalendarIntegrationEntry : Torvonix.Foundation.BusinessObjects.EntityRelation {
        
        public Torvonix.Navigo.BusinessObjects.Calendar SourceEntity {get;set;}
        public Torvonix.Foundation.BusinessObjects.IntegrationEntry TargetEntity {get;set;}
        public string Text {get;set;}
    }
    
    /// <summary>
    /// Because this is an ordinary List&lt;T&gt;, the same link object can be added twice. Count
    /// then reports 2, and one Remove call takes out only the first occurrence.
    /// </summary>
    public class CalendarIntegrationEntryCollection : List<CalendarIntegrationEntry> {
    }
    
    /// <summary>
    /// Reverse of CalendarIntegrationEntry, with the entry in SourceEntity.
    /// </summary>
    public class IntegrationEntryCalendar : Torvonix.Foundation.BusinessObjects.EntityRelation {
        
        public Torvonix.Foundation.BusinessObjects.IntegrationEntry SourceEntity {get;set;}
        public Torvonix.Navigo.BusinessObjects.Calendar TargetEntity {get;set;}
        public string Text {get;set;}
    }
    
    public class IntegrationEntryCalendarCollection : List<IntegrationEntryCalendar> {
    }
    
    /// <summary>
    /// Calendar-to-IntegrationMessage link. It follows the same three-property pattern as the other
    /// links and adds no extra member.
    /// </summary>
    public class CalendarIntegrationMessage : Torvonix.Foundation.BusinessObjects.EntityRelation {
        
        public Torvonix.Navigo.BusinessObjects.Calendar SourceEntity {get;set;}
        public Torvonix.Foundation.BusinessObjects.IntegrationMessage TargetEntity {get;set;}
        public string Text {get;set;}
    }
    
    public class CalendarIntegrationMessageCollection : List<CalendarIntegrationMessage> {
    }
    
    /// <summary>
    /// Reverse of CalendarIntegrationMessage.
    /// </summary>
    public class IntegrationMessageCalendar : Torvonix.Foundation.BusinessObjects.EntityRelation {
        
        public Torvonix.Foundation.BusinessObjects.IntegrationMessage SourceEntity {get;set;}
        public Torvonix.Navigo.BusinessObjects.Calendar TargetEntity {get;set;}
        public string Text {get;set;}
    }
    
    public class IntegrationMessageCalendarCollection : List<IntegrationMessageCalendar> {
    }
    
    /// <summary>
    /// Calendar-to-UIPage link. TargetEntity accepts only a UIPage, so a page of another type
    /// cannot be attached through this class.
    /// </summary>
    public class CalendarUIPage : Torvonix.Foundation.BusinessObjects.EntityRelation {
        
        public Torvonix.Navigo.BusinessObjects.Calendar SourceEntity {get;set;}
        public Torvonix.Foundation.BusinessObjects.UIPage TargetEntity {get;set;}
        public string Text {get;set;}
    }
    
    public class CalendarUIPageCollection : List<CalendarUIPage> {
    }
    
    /// <summary>
    /// Reverse of CalendarUIPage, with the UIPage as source.
    /// </summary>
    public class UIPageCalendar : Torvonix.Foundation.BusinessObjects.EntityRelation {
        
        public Torvonix.Foundation.BusinessObjects.UIPage SourceEntity {get;set;}
        public Torvonix.Navigo.BusinessObjects.Calendar TargetEntity {get;set;}
        public string Text {get;set;}
    }
    
    public class UIPageCalendarCollection : List<UIPageCalendar> {
    }
    
    /// <summary>
    /// Starts a run of pairs whose partner types all carry the FabLive3D prefix and come from the
    /// Foundation namespace. Each pair puts Calendar in SourceEntity in its first class and in
    /// TargetEntity in its second.
    /// </summary>
    public class CalendarFabLive3D : Torvonix.Foundation.BusinessObjects.EntityRelation {
        
        public Torvonix.Navigo.BusinessObjects.Calendar SourceEntity {get;set;}
        public Torvonix.Foundation.BusinessObjects.FabLive3D TargetEntity {get;set;}
        public string Text {get;set;}
    }
    
    /// <summary>
    /// Holds links of this single class only. A FabLive3DCalendar cannot be added here because the
    /// element type differs, even though both link the same two types.
    /// </summary>
    public class CalendarFabLive3DCollection : List<CalendarFabLive3D> {
    }
    
    public class FabLive3DCalendar : Torvonix.Foundation.BusinessObjects.EntityRelation {
        
        public Torvonix.Foundation.BusinessObjects.FabLive3D SourceEntity {get;set;}
        public Torvonix.Navigo.BusinessObjects.Calendar TargetEntity {get;set;}
        public string Text {get;set;}
    }
    
    public class FabLive3DCalendarCollection : List<FabLive3DCalendar> {
    }
    
    /// <summary>
    /// Calendar-to-FabLive3DLayer link, with the same shape as the FabLive3D pair above.
    /// </summary>
    public class CalendarFabLive3DLayer : Torvonix.Foundation.BusinessObjects.EntityRelation {
        
        public Torvonix.Navigo.BusinessObjects.Calendar SourceEntity {get;set;}
        public Torvonix.Foundation.BusinessObjects.FabLive3DLayer TargetEntity {get;set;}
        public string Text {get;set;}
    }
    
    public class CalendarFabLive3DLayerCollection : List<CalendarFabLive3DLayer> {
    }
    
    /// <summary>
    /// Reverse of CalendarFabLive3DLayer.
    /// </summary>
    public class FabLive3DLayerCalendar : Torvonix.Foundation.BusinessObjects.EntityRelation {
        
        public Torvonix.Foundation.BusinessObjects.FabLive3DLayer SourceEntity {get;set;}
        public Torvonix.Navigo.BusinessObjects.Calendar TargetEntity {get;set;}
        public string Text {get;set;}
    }
    
    public class FabLive3DLayerCalendarCollection : List<FabLive3DLayerCalendar> {
    }
    
    /// <summary>
    /// Calendar-to-FabLive3DLayerAppearancePropertyBehavior link. Only the target type differs from
    /// the layer link above.
    /// </summary>
    public class CalendarFabLive3DLayerAppearancePropertyBehavior : Torvonix.Foundation.BusinessObjects.EntityRelation {
        
        public Torvonix.Navigo.BusinessObjects.Calendar SourceEntity {get;set;}
        public Torvonix.Foundation.BusinessObjects.FabLive3DLayerAppearancePropertyBehavior TargetEntity {get;set;}
        public string Text {get;set;}
    }
    
    public class CalendarFabLive3DLayerAppearancePropertyBehaviorCollection : List<CalendarFabLive3DLayerAppearancePropertyBehavior> {
    }
    
    /// <summary>
    /// Reverse of the appearance-behaviour link, with the behaviour as source.
    /// </summary>
    public class FabLive3DLayerAppearancePropertyBehaviorCalendar : Torvonix.Foundation.BusinessObjects.EntityRelation {
        
        public Torvonix.Foundation.BusinessObjects.FabLive3DLayerAppearancePropertyBehavior SourceEntity {get;set;}
        public Torvonix.Navigo.BusinessObjects.Calendar TargetEntity {get;set;}
        public string Text {get;set;}
    }
    
    public class FabLive3DLayerAppearancePropertyBehaviorCalendarCollection : List<FabLive3DLayerAppearancePropertyBehaviorCalendar> {
    }
    
    /// <summary>
    /// Calendar-to-FabLive3DLayerFilterableProperty link.
    /// </summary>
    public class CalendarFabLive3DLayerFilterableProperty : Torvonix.Foundation.BusinessObjects.EntityRelation {
        
        public Torvonix.Navigo.BusinessObjects.Calendar SourceEntity {get;set;}
        public Torvonix.Foundation.BusinessObjects.FabLive3DLayerFilterableProperty TargetEntity {get;set;}
        public string Text {get;set;}
    }
    
    public class CalendarFabLive3DLayerFilterablePropertyCollection : List<CalendarFabLive3DLayerFilterableProperty> {
    }
    
    /// <summary>
    /// Reverse of CalendarFabLive3DLayerFilterableProperty.
    /// </summary>
    public class FabLive3DLayerFilterablePropertyCalendar : Torvonix.Foundation.BusinessObjects.EntityRelation {
        
        public Torvonix.Foundation.BusinessObjects.FabLive3DLayerFilterableProperty SourceEntity {get;set;}
        public Torvonix.Navigo.BusinessObjects.Calendar TargetEntity {get;set;}
        public string Text {get;set;}
    }
    
    public class FabLive3DLayerFilterablePropertyCalendarCollection : List<FabLive3DLayerFilterablePropertyCalendar> {
    }
    
    /// <summary>
    /// Calendar-to-FabLive3DMesh link.
    /// </summary>
    public class CalendarFabLive3DMesh : Torvonix.Foundation.BusinessObjects.EntityRelation {
        
        public Torvonix.Navigo.BusinessObjects.Calendar SourceEntity {get;set;}
        public Torvonix.Foundation.BusinessObjects.FabLive3DMesh TargetEntity {get;set;}
        public string Text {get;set;}
    }
    
    public class CalendarFabLive3DMeshCollection : List<CalendarFabLive3DMesh> {
    }
    
    /// <summary>
    /// Reverse of CalendarFabLive3DMesh.
    /// </summary>
    public class FabLive3DMeshCalendar : Torvonix.Foundation.BusinessObjects.EntityRelation {
        
        public Torvonix.Foundation.BusinessObjects.FabLive3DMesh SourceEntity {get;set;}
        public Torvonix.Navigo.BusinessObjects.Calendar TargetEntity {get;set;}
        public string Text {get;set;}
    }
    
    public class FabLive3DMeshCalendarCollection : List<FabLive3DMeshCalendar> {
    }
    
    /// <summary>
    /// Calendar-to-FabLive3DLibraryMesh link. It is a distinct class from the FabLive3DMesh link,
    /// so the two kinds of mesh link go into different collections.
    /// </summary>
    public class CalendarFabLive3DLibraryMesh : Torvonix.Foundation.BusinessObjects.EntityRelation {
        
        public Torvonix.Navigo.BusinessObjects.Calendar SourceEntity {get;set;}
        public Torvonix.Foundation.BusinessObjects.FabLive3DLibraryMesh TargetEntity {get;set;}
        public string Text {get;set;}
    }
    
    public class CalendarFabLive3DLibraryMeshCollection : List<CalendarFabLive3DLibraryMesh> {
    }
    
    /// <summary>
    /// Reverse of CalendarFabLive3DLibraryMesh.
    /// </summary>
    public class FabLive3DLibraryMeshCalendar : Torvonix.Foundation.BusinessObjects.EntityRelation {
        
        public Torvonix.Foundation.BusinessObjects.FabLive3DLibraryMesh SourceEntity {get;set;}
        public Torvonix.Navigo.BusinessObjects.Calendar TargetEntity {get;set;}
        public string Text {get;set;}
    }
    
    public class FabLive3DLibraryMeshCalendarCollection : List<FabLive3DLibraryMeshCalendar> {
    }
    
    /// <summary>
    /// Calendar-to-FabLive3DObjectRepresentation link.
    /// </summary>
    public class CalendarFabLive3DObjectRepresentation : Torvonix.Foundation.BusinessObjects.EntityRelation {
        
        public Torvonix.Navigo.BusinessObjects.Calendar SourceEntity {get;set;}
        public Torvonix.Foundation.BusinessObjects.FabLive3DObjectRepresentation TargetEntity {get;set;}
        public string Text {get;set;}
    }
    
    public class CalendarFabLive3DObjectRepresentationCollection : List<CalendarFabLive3DObjectRepresentation> {
    }

    /// <summary>
    /// Reverse of CalendarFabLive3DObjectRepresentation.
    /// </summary>
    public class FabLive3DObjectRepresentationCalendar : Torvonix.Foundation.BusinessObjects.EntityRelation {
        
        public Torvonix.Foundation.BusinessObjects.FabLive3DObjectRepresentation SourceEntity {get;set;}
        public Torvonix.Navigo.BusinessObjects.Calendar TargetEntity {get;set;}
        public string Text {get;set;}
    }
    
    public class FabLive3DObjectRepresentationCalendarCollection : List<FabLive3DObjectRepresentationCalendar> {
    }
    
    /// <summary>
    /// Calendar-to-FabLive3DUnionMesh link, the last pair in the FabLive3D run.
    /// </summary>
    public class CalendarFabLive3DUnionMesh : Torvonix.Foundation.BusinessObjects.EntityRelation {
        
        public Torvonix.Navigo.BusinessObjects.Calendar SourceEntity {get;set;}
        public Torvonix.Foundation.BusinessObjects.FabLive3DUnionMesh TargetEntity {get;set;}
        public string Text {get;set;}
    }
    
    public class CalendarFabLive3DUnionMeshCollection : List<CalendarFabLive3DUnionMesh> {
    }
    
    /// <summary>
    /// Reverse of CalendarFabLive3DUnionMesh.
    /// </summary>
    public class FabLive3DUnionMeshCalendar : Torvonix.Foundation.BusinessObjects.EntityRelation {
        
        public Torvonix.Foundation.BusinessObjects.FabLive3DUnionMesh SourceEntity {get;set;}
        public Torvonix.Navigo.BusinessObjects.Calendar TargetEntity {get;set;}
        public string Text {get;set;}
    }
    
    public class FabLive3DUnionMeshCalendarCollection : List<FabLive3DUnionMeshCalendar> {
    }
    
    /// <summary>
    /// From here on, every partner type comes from the Navigo namespace, the same one as Calendar,
    /// so both ends of each link share a namespace.
    /// </summary>
    public class CalendarCertification : Torvonix.Foundation.BusinessObjects.EntityRelation {
        
        public Torvonix.Navigo.BusinessObjects.Calendar SourceEntity {get;set;}
        public Torvonix.Navigo.BusinessObjects.Certification TargetEntity {get;set;}
        public string Text {get;set;}
    }
    
    public class CalendarCertificationCollection : List<CalendarCertification> {
    }
    
    /// <summary>
    /// Reverse of CalendarCertification, with the Certification as source.
    /// </summary>
    public class CertificationCalendar : Torvonix.Foundation.BusinessObjects.EntityRelation {
        
        public Torvonix.Navigo.BusinessObjects.Certification SourceEntity {get;set;}
        public Torvonix.Navigo.BusinessObjects.Calendar TargetEntity {get;set;}
        public string Text {get;set;}
    }
    
    public class CertificationCalendarCollection : List<CertificationCalendar> {
    }
    
    /// <summary>
    /// Calendar-to-ShiftDefinition link. It records only which definition is tied to which calendar
    /// and holds no shift timing of its own.
    /// </summary>
    public class CalendarShiftDefinition : Torvonix.Foundation.BusinessObjects.EntityRelation {
        
        public Torvonix.Navigo.BusinessObjects.Calendar SourceEntity {get;set;}
        public Torvonix.Navigo.BusinessObjects.ShiftDefinition TargetEntity {get;set;}
        public string Text {get;set;}
    }
    
    public class CalendarShiftDefinitionCollection : List<CalendarShiftDefinition> {
    }
    
    /// <summary>
    /// Reverse of CalendarShiftDefinition.
    /// </summary>
    public class ShiftDefinitionCalendar : Torvonix.Foundation.BusinessObjects.EntityRelation {
        
        public Torvonix.Navigo.BusinessObjects.ShiftDefinition SourceEntity {get;set;}
        public Torvonix.Navigo.BusinessObjects.Calendar TargetEntity {get;set;}
        public string Text {get;set;}
    }
    
    public class ShiftDefinitionCalendarCollection : List<ShiftDefinitionCalendar> {
    }
    
    /// <summary>
    /// Calendar-to-ShiftDefinitionShift link. This is separate from the ShiftDefinition link above,
    /// so a definition and one of its shifts are linked through different classes and collections.
    /// </summary>
    public class CalendarShiftDefinitionShift : Torvonix.Foundation.BusinessObjects.EntityRelation {
        
        public Torvonix.Navigo.BusinessObjects.Calendar SourceEntity {get;set;}
        public Torvonix.Navigo.BusinessObjects.ShiftDefinitionShift TargetEntity {get;set;}
        public string Text {get;set;}
    }
    
    public class CalendarShiftDefinitionShiftCollection : List<CalendarShiftDefinitionShift> {
    }
    
    /// <summary>
    /// Reverse of CalendarShiftDefinitionShift.
    /// </summary>
    public class ShiftDefinitionShiftCalendar : Torvonix.Foundation.BusinessObjects.EntityRelation {
        
        public Torvonix.Navigo.BusinessObjects.ShiftDefinitionShift SourceEntity {get;set;}
        public Torvonix.Navigo.BusinessObjects.Calendar TargetEntity {get;set;}
        public string Text {get;set;}
    }
    
    public class ShiftDefinitionShiftCalendarCollection : List<ShiftDefinitionShiftCalendar> {
    }
    
    /// <summary>
    /// Calendar-to-NonWorkingTime link. Any time values live in the NonWorkingTime object, and this
    /// record keeps only the reference pair and Text.
    /// </summary>
    public class CalendarNonWorkingTime : Torvonix.Foundation.BusinessObjects.EntityRelation {
        
        public Torvonix.Navigo.BusinessObjects.Calendar SourceEntity {get;set;}
        public Torvonix.Navigo.BusinessObjects.NonWorkingTime TargetEntity {get;set;}
        public string Text {get;set;}
    }
    
    public class CalendarNonWorkingTimeCollection : List<CalendarNonWorkingTime> {
    }
    
    /// <summary>
    /// Reverse of CalendarNonWorkingTime.
    /// </summary>
    public class NonWorkingTimeCalendar : Torvonix.Foundation.BusinessObjects.EntityRelation {
        
        public Torvonix.Navigo.BusinessObjects.NonWorkingTime SourceEntity {get;set;}
        public Torvonix.Navigo.BusinessObjects.Calendar TargetEntity {get;set;}
        public string Text {get;set;}
    }
    
    public class NonWorkingTimeCalendarCollection : List<NonWorkingTimeCalendar> {
    }
    
    /// <summary>
    /// Both ends are typed Calendar, so one class serves links between two calendars, and the
    /// direction lies only in which calendar goes into SourceEntity. Nothing here stops
    /// SourceEntity and TargetEntity holding the same calendar.
    /// </summary>
    public class CalendarCalendar : Torvonix.Foundation.BusinessObjects.EntityRelation {
        
        public Torvonix.Navigo.BusinessObjects.Calendar SourceEntity {get;set;}
        public Torvonix.Navigo.BusinessObjects.Calendar TargetEntity {get;set;}
        public string Text {get;set;}
    }
    
    /// <summary>
    /// Items can point in either direction between calendars. Code walking this list must read
    /// SourceEntity and TargetEntity explicitly rather than assume a fixed parent and child.
    /// </summary>
    public class CalendarCalendarCollection : List<CalendarCalendar> {
    }

    /// <summary>
    /// Calendar-to-Team link, with the Team as target.
    /// </summary>
    public class CalendarTeam : Torvonix.Foundation.BusinessObjects.EntityRelation {
        
        public Torvonix.Navigo.BusinessObjects.Calendar SourceEntity {get;set;}
        public Torvonix.Navigo.BusinessObjects.Team TargetEntity {get;set;}
        public string Text {get;set;}
    }
    
    public class CalendarTeamCollection : List<CalendarTeam> {
    }
    
    /// <summary>
    /// Reverse of CalendarTeam, with the Team as source.
    /// </summary>
    public class TeamCalendar : Torvonix.Foundation.BusinessObjects.EntityRelation {
        
        public Torvonix.Navigo.BusinessObjects.Team SourceEntity {get;set;}
        public Torvonix.Navigo.BusinessObjects.Calendar TargetEntity {get;set;}
        public string Text {get;set;}
    }
    
    public class TeamCalendarCollection : List<TeamCalendar> {
    }
    
    /// <summary>
    /// Calendar-to-ShiftPlan link.
    /// </summary>
    public class CalendarShiftPlan : Torvonix.Foundation.BusinessObjects.EntityRelation {
        
        public Torvonix.Navigo.BusinessObjects.Calendar SourceEntity {get;set;}
        public Torvonix.Navigo.BusinessObjects.ShiftPlan TargetEntity {get;set;}
        public string Text {get;set;}
    }
    
    public class CalendarShiftPlanCollection : List<CalendarShiftPlan> {
    }
    
    /// <summary>
    /// Reverse of CalendarShiftPlan.
    /// </summary>
    public class ShiftPlanCalendar : Torvonix.Foundation.BusinessObjects.EntityRelation {
        
        public Torvonix.Navigo.BusinessObjects.ShiftPlan SourceEntity {get;set;}
        public Torvonix.Navigo.BusinessObjects.Calendar TargetEntity {get;set;}
        public string Text {get;set;}
    }
    
    public class ShiftPlanCalendarCollection : List<ShiftPlanCalendar> {
    }
    
    /// <summary>
    /// Calendar-to-Workgroup link.
    /// </summary>
    public class CalendarWorkgroup : Torvonix.Foundation.BusinessObjects.EntityRelation {
        
        public Torvonix.Navigo.BusinessObjects.Calendar SourceEntity {get;set;}
        public Torvonix.Navigo.BusinessObjects.Workgroup TargetEntity {get;set;}
        public string Text {get;set;}
    }
    
    public class CalendarWorkgroupCollection : List<CalendarWorkgroup> {
    }
    
    /// <summary>
    /// Reverse of CalendarWorkgroup.
    /// </summary>
    public class WorkgroupCalendar : Torvonix.Foundation.BusinessObjects.EntityRelation {
        
        public Torvonix.Navigo.BusinessObjects.Workgroup SourceEntity {get;set;}
        public Torvonix.Navigo.BusinessObjects.Calendar TargetEntity {get;set;}
        public string Text {get;set;}
    }
    
    public class WorkgroupCalendarCollection : List<WorkgroupCalendar> {
    }
    
    /// <summary>
    /// Calendar-to-CalendarDay link. Its accessors are laid out with spaces and blank lines, but it
    /// behaves exactly like the compact declarations around it.
    /// </summary>
    public class CalendarCalendarDay : Torvonix.Foundation.BusinessObjects.EntityRelation {

        public Torvonix.Navigo.BusinessObjects.Calendar SourceEntity { get; set; }

        public Torvonix.Navigo.BusinessObjects.CalendarDay TargetEntity { get; set; }

        public string Text { get; set; }
    }
    
    public class CalendarCalendarDayCollection : List<CalendarCalendarDay> {
    }
    
    /// <summary>
    /// Reverse of CalendarCalendarDay, with the day as source and the Calendar as target.
    /// </summary>
    public class CalendarDayCalendar : Torvonix.Foundation.BusinessObjects.EntityRelation {
        
        public Torvonix.Navigo.BusinessObjects.CalendarDay SourceEntity {get;set;}
        public Torvonix.Navigo.BusinessObjects.Calendar TargetEntity {get;set;}
        public string Text {get;set;}
    }
    
    public class CalendarDayCalendarCollection : List<CalendarDayCalendar> {
    }
    
    /// <summary>
    /// Calendar-to-Facility link.
    /// </summary>
    public class CalendarFacility : Torvonix.Foundation.BusinessObjects.EntityRelation {
        
        public Torvonix.Navigo.BusinessObjects.Calendar SourceEntity {get;set;}
        public Torvonix.Navigo.BusinessObjects.Facility TargetEntity {get;set;}
        public string Text {get;set;}
    }
    
    public class CalendarFacilityCollection : List<CalendarFacility> {
    }
    
    /// <summary>
    /// Reverse of CalendarFacility.
    /// </summary>
    public class FacilityCalendar : Torvonix.Foundation.BusinessObjects.EntityRelation {
        
        public Torvonix.Navigo.BusinessObjects.Facility SourceEntity {get;set;}
        public Torvonix.Navigo.BusinessObjects.Calendar TargetEntity {get;set;}
        public string Text {get;set;}
    }
    
    public class FacilityCalendarCollection : List<FacilityCalendar> {
    }
    
    /// <summary>
    /// Calendar-to-Schedule link.
    /// </summary>
    public class CalendarSchedule : Torvonix.Foundation.BusinessObjects.EntityRelation {
        
        public Torvonix.Navigo.BusinessObjects.Calendar SourceEntity {get;set;}
        public Torvonix.Navigo.BusinessObjects.Schedule TargetEntity {get;set;}
        public string Text {get;set;}
    }
    
    public class CalendarScheduleCollection : List<CalendarSchedule> {
    }
    
    /// <summary>
    /// Reverse of CalendarSchedule, with the Schedule as source.
    /// </summary>
    public class ScheduleCalendar : Torvonix.Foundation.BusinessObjects.EntityRelation {
        
        public Torvonix.Navigo.BusinessObjects.Schedule SourceEntity {get;set;}
        public Torvonix.Navigo.BusinessObjects.Calendar TargetEntity {get;set;}
        public string Text {get;set;}
    }
    
    public class ScheduleCalendarCollection : List<ScheduleCalendar> {
    }
    
    /// <summary>
    /// Calendar-to-ScheduleSortRule link with Calendar as source. Like every class here, it holds
    /// no sorting or scheduling logic, only the two ends and Text.
    /// </summary>
    public class CalendarScheduleSortRule : Torvonix.Foundation.BusinessObjects.EntityRelation {
        
        public Torvonix.Navigo.BusinessObjects.Calendar SourceEntity {get;set;}
        public Torvonix.Navigo.BusinessObjects.ScheduleSortRule TargetEntity {get;set;}
        public string Text {get;set;}
    }

    /// <summary>
    /// Last collection in the namespace. Like the rest, it is an unchanged List&lt;T&gt; of its
    /// link type and adds nothing of its own.
    /// </summary>
    public class CalendarScheduleSortRuleCollection : List<CalendarScheduleSortRule> {
    }

    
}
