/*
 * Sets defaults and editor layout for PrintOptions: new entities start with one copy, and in the
 * editor Reason and Command are hidden while TemplateName is shown read-only.
 */
#region PROJECT NAMESPACES
using Zalvalin.Basics;
using Zalvalin.Frame;
using Zalvalin.Entity;
#endregion PROJECT NAMESPACES

namespace Zalvalin.Entity
{
	//============================================================================
	/// <summary>
	/// Implementation of the class PrintOptionsFactory
	/// </summary>
	//============================================================================
	public partial class PrintOptionsFactory
	{
		//============================================================================
		//============================================================================
		public override void OnCreateEntity(PrintOptions item, WebEntity parent)
		{
			base.OnCreateEntity(item, parent);
			// This is assigned after the base runs, so one copy takes the place of any value the
			// base may have set.
			item.NumberCopies = 1;
		}


        //============================================================================
        /// <summary>
        /// Override for PrintOptions design
        /// </summary>
        /// <param name="field"></param>
        /// <param name="entity"></param>
        /// <param name="reason"></param>
        /// <returns></returns>
        //============================================================================
        public override bool DesignEntityField(EntityField field, WebEntity entity, string reason = null)
		{
			// The field changes below do not alter result, which stays what the base design
			// returned.
			var result = base.DesignEntityField(field, entity, reason);

			if (field.Name == Prop_Reason) field.Hide();
			if (field.Name == Prop_Command) field.Hide();
			// The template name stays visible but cannot be edited here.
			if (field.Name == Prop_TemplateName) field.MakeVisibleReadonly();

			return result;
		}
	}
}
