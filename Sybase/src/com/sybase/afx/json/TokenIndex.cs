/*
 * Holds one integer token index, 0 until set, reachable through the Index property or the
 * GetIndex/SetIndex pair.
 */
using System;

namespace com.sybase.afx.json
{
      public class TokenIndex
      {
            /// <summary>
            /// wraps SetIndex and GetIndex
            /// </summary>
            public int Index
            {
                  get { return GetIndex(); }
                  set { SetIndex(value); }
            }

            /// <summary>
            /// default 0
            /// </summary>
            int __index;

            /// <summary>
            /// Returns this so creation and setup can chain, for example new
            /// TokenIndex().InitIndex(5).FinishInit().
            /// </summary>
            public TokenIndex InitIndex(int _index)
            {
                  SetIndex(_index);
                  return this;
            }

            /**
             * Returns the token index.
             */
            public int GetIndex()
            {
                  return __index;
            }

            /**
             * Sets the token index.
             */
            public void SetIndex(int _index)
            {
                  __index = _index;
            }

            public TokenIndex FinishInit()
            {
                  return this;
            }
      }
}
