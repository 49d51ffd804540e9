/*
 * Base for filter conditions, providing combinators that build a new CompositeTest. Not wraps this
 * test alone, while And and Or put this test first and the argument second. The constructor calls
 * the virtual _init, so a subclass override runs before that subclass's own constructor body.
 */
namespace Sybase.Persistence
{
    public abstract class TestCriteria:Filter
	{
		public TestCriteria()
		{
			_init();
		}
		

		public CompositeTest Not()
		{
			CompositeTest composite = new CompositeTest();
			composite.InitOperator(CompositeTest.NOT);
			composite.InitOperands(new TestCriteriaList(1)._add(this));
			return composite;
		} // end of not method

		
		public CompositeTest And(TestCriteria that)
		{
			CompositeTest composite = new CompositeTest();
			composite.InitOperator(CompositeTest.AND);
			composite.InitOperands(new TestCriteriaList(2)._add(this)._add(that));
			return composite;
		} // end of and method

		public CompositeTest Or(TestCriteria that)
		{
			CompositeTest composite = new CompositeTest();
			composite.InitOperator(CompositeTest.OR);
			composite.InitOperands(new TestCriteriaList(2)._add(this)._add(that));
			return composite;
		} // end of or method


		protected virtual  void _init() {}

	}
}
