/*
 * Adjusts how MenuRole fields appear in an editor, turning both foreign keys into choice lists
 * after the base design has run.
 */
#region PROJECT NAMESPACES
using Zalvalin.Basics;
using Zalvalin.Frame;
using Zalvalin.Entity;
#endregion PROJECT NAMESPACES

namespace Zalvalin.Entity
{
	//============================================================================
	//============================================================================
	public partial class MenuRoleFactory
	{
		public override bool DesignEntityField(EntityField field, WebEntity entity, string reason = null)
		{
			var result = base.DesignEntityField(field, entity, reason);
			// as yields null for an entity that is not a MenuRole, so such calls take the branch
			// for an unknown menu.
			var item = (entity == null) ? null : entity as MenuRole;

			if (field.Name == Prop_MenuId)
			{
				// Reading item.Menu may load the menu through the manager, and it throws when
				// MenuId leads to no valid menu. With a known menu, the combo holds only that one
				// entry, labelled with its VTitle; otherwise it lists the manager's menus.
				if (item != null && item.Menu != null) { field.MakeCombo(false); field.Add(item.Menu.VTitle, item.MenuId, false); }
				else { field.MakeCombo(LorreVex.GetMenuList(), false); }
				// The MenuId field is shown read-only only when the menu is already known.
				if (item != null && item.Menu != null) field.MakeVisibleReadonly();
				result = true;
			}
			if (field.Name == Prop_RoleId) { field.MakeCombo(LorreVex.GetRoleList(), true); result = true; }

			return result;
		}
	}
}
