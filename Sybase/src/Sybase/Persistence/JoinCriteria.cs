/*
 * An ordered list of JoinCondition entries; the capacity constructor only presizes the underlying
 * GenericList.
 */
using Sybase.Collections;


namespace Sybase.Persistence
{
	public class JoinCriteria : GenericList<JoinCondition> {
		public static JoinCriteria NewInstance() {
			return new JoinCriteria();
		}
		public JoinCriteria FinishInit() {
			return this;
		}
		public JoinCriteria() {
		}
		public JoinCriteria(int capacity):base(capacity) {
		}
	}
}
