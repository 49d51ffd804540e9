/*
 * Describes one join on top of EntityAlias: a join type code, inner by default, plus left and
 * right item strings that start empty.
 */
using System;

namespace Sybase.Persistence
{
	public class JoinCondition : EntityAlias {
		public const Int32 INNER_JOIN = 1;
		public const Int32 FULL_OUTER_JOIN = 2;
		public const Int32 LEFT_OUTER_JOIN = 3;
		public const Int32 RIGHT_OUTER_JOIN = 4;
		protected Int32 __joinType = INNER_JOIN;

		public Int32 JoinType
		{
			get { return GetJoinType(); }
			set { SetJoinType(value); }
		}
		protected String __leftItem = "";

		public String LeftItem
		{
			get { return GetLeftItem(); }
			set { SetLeftItem(value); }
		}
		protected String __rightItem = "";

		public String RightItem
		{
			get { return GetRightItem(); }
			set { SetRightItem(value); }
		}
		public JoinCondition() {
		}
	
		public Int32 GetJoinType() {
			return __joinType;
		}
		public void SetJoinType(Int32 _joinType) {
			// There is no range check, so any Int32 is stored, not only the four join constants.
			__joinType = _joinType;
		}
		public String GetLeftItem() {
			return __leftItem;
		}
		public void SetLeftItem(String _leftItem) {
			__leftItem = _leftItem;
		}
		public String GetRightItem() {
			return __rightItem;
		}
		public void SetRightItem(String _rightItem) {
			__rightItem = _rightItem;
		}
		/// <summary>
		/// Returns a bare instance without calling FinishInit; callers chain FinishInit themselves
		/// if they need the base-class step.
		/// </summary>
		public static JoinCondition NewInstance() {
			return new JoinCondition();
		}
		public JoinCondition FinishInit() {
			base.FinishInit();
			return this;
		}
	}
}
