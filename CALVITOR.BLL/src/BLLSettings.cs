/*
 * Extends SFABLLSettings with the fixed set of customer status filters offered to the user.
 */
using System.Collections.Generic;
using CALVITOR.CP.BLL;
using CALVITOR.Model;
using Sybase.Persistence;
using CYVANIX;
using CALVITOR.CP.Controls.Helpers;
using Sybase.Collections;
using CALVITOR.CP.CrossCutting.Log;

namespace CALVITOR.BLL
{
    public class BLLSettings : SFABLLSettings
    {
        public Dictionary<string, string> CustomerStatus() {

            var toRet = new Dictionary<string, string>();
            toRet.Add("", "Todos");
            toRet.Add("ATIVO", "Ativo");
            toRet.Add("BLOQUEADO", "Bloqueado");
            toRet.Add("EM ANALISE", "Em Análise");
            toRet.Add("INATIVO", "Inativo");

            return toRet;
        }
    }
}
