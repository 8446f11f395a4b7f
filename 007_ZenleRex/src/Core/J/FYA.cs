using ZenleRex.TaxEngine2019;
using ZenleRex.TaxEngine2019.MRQXML;

namespace A
{
    public partial class FYA
    {
        /// <summary>A TP-1029.AE form (a row) is filled when one of its three work types (YY, IY, CY) is ticked.</summary>
        private bool BRY(TaxQCDataRep.CNW form)
        {
            return form != null && (OVY(form.YY) || OVY(form.IY) || OVY(form.CY));
        }

        /// <summary>The spouse's TP-1029.AE (form 2: row V 10, co-owner, contractor and merchant rows from V 10 on)
        /// into the declaration, as SRY does form 1.</summary>
        private void QRY(TP1DDeclarationFormulaire_TP1D form)
        {
            TaxQCDataRep.CNW declaration = null;
            foreach (TaxQCDataRep.CNW dataRow in BK.TP1029_AE.Rows)
            {
                if (dataRow.V == 10)
                {
                    declaration = dataRow;
                }
            }
            int count = 0;
            if ((!declaration.WV() && declaration.R.Length > 0) && (!declaration.KV() && declaration.Z.Length > 0))
            {
                count++;
            }
            if ((!declaration.UV() && declaration.E.Length > 0) && (!declaration.RV() && declaration.D.Length > 0))
            {
                count++;
            }
            foreach (TaxQCDataRep.FNW dataRow in BK.TP1029_AE1.Rows)
            {
                if ((dataRow.V >= 10) && (!dataRow.DY() && dataRow.W.Length > 0 && !dataRow.MY()) && dataRow.L.Length > 0)
                {
                    count++;
                }
            }
            if (count != 0)
            {
                TP1DDeclarationFormulaire_TP1DTP1D_Coproprietaires_EauxUsées_Formulaire_2 coOwner = null;
                form.TP1D_Coproprietaires_EauxUsées_Formulaire_2 = new TP1DDeclarationFormulaire_TP1DTP1D_Coproprietaires_EauxUsées_Formulaire_2[count];
                count = 0;
                if ((!declaration.WV() && declaration.R.Length > 0) &&
                    (!declaration.KV() && declaration.Z.Length > 0))
                {
                    coOwner =
                        new TP1DDeclarationFormulaire_TP1DTP1D_Coproprietaires_EauxUsées_Formulaire_2();
                    coOwner.AE221 = JWY(declaration.R, 30);
                    coOwner.AE231 = JWY(declaration.Z, 30);
                    if (!declaration.QV() && declaration.N > 0)
                    {
                        var number = System.Convert.ToString(declaration.N);
                        if (number.Length == 9)
                        {
                            coOwner.AE241 = number;
                        }
                    }
                    form.TP1D_Coproprietaires_EauxUsées_Formulaire_2[count++] =
                        coOwner;
                }
                if ((!declaration.UV() && declaration.E.Length > 0) &&
                    (!declaration.RV() && declaration.D.Length > 0))
                {
                    coOwner =
                        new TP1DDeclarationFormulaire_TP1DTP1D_Coproprietaires_EauxUsées_Formulaire_2();
                    coOwner.AE221 = JWY(declaration.E);
                    coOwner.AE231 = JWY(declaration.D);
                    if (!declaration.NV() && declaration.M > 0)
                    {
                        var number = System.Convert.ToString(declaration.M);
                        if (number.Length == 9)
                        {
                            coOwner.AE241 = number;
                        }
                    }
                    form.TP1D_Coproprietaires_EauxUsées_Formulaire_2[count++] =
                        coOwner;
                }
                foreach (TaxQCDataRep.FNW dataRow in BK.TP1029_AE1.Rows)
                {
                    if ((dataRow.V >= 10) && (!dataRow.DY() && !dataRow.MY() && dataRow.W.Trim().Length != 0) &&
                        dataRow.L.Trim().Length != 0)
                    {
                        coOwner =
                            new TP1DDeclarationFormulaire_TP1DTP1D_Coproprietaires_EauxUsées_Formulaire_2();
                        coOwner.AE221 = JWY(dataRow.W);
                        coOwner.AE231 = JWY(dataRow.L);
                        if (!dataRow.HY() && dataRow.P > 0)
                        {
                            var number = System.Convert.ToString(dataRow.P);
                            if (number.Length == 9)
                            {
                                coOwner.AE241 = number;
                            }
                        }
                        form.TP1D_Coproprietaires_EauxUsées_Formulaire_2[count++] =
                            coOwner;
                    }
                }
            }
            var contractors = new TP1DDeclarationFormulaire_TP1DTP1D_Entrepreneurs_EauxUsées_Formulaire_2[10];
            var merchants = new TP1DDeclarationFormulaire_TP1DTP1D_Commercants_EauxUsées_Formulaire_2[10];
            int contractorCount = 0;
            int merchantCount = 0;
            foreach (TaxQCDataRep.FNW dataRow in BK.TP1029_AE1.Rows)
            {
                if (dataRow.V < 10)
                {
                    continue;
                }
                if (dataRow.D > 0.0)
                {
                    var contractor = new TP1DDeclarationFormulaire_TP1DTP1D_Entrepreneurs_EauxUsées_Formulaire_2();
                    contractor.AE361 = string.Format(JVL.V(3209), dataRow.D);
                    contractor.AE361Specified = true;
                    if (dataRow.E > 0.0)
                    {
                        contractor.AE351 = string.Format(JVL.V(3209), dataRow.E);
                        contractor.AE351Specified = true;
                    }
                    if (!dataRow.YC() && dataRow.K.Length > 2)
                    {
                        contractor.AE301 = dataRow.K;
                    }
                    if (!dataRow.SC() && dataRow.B.Length == 10)
                    {
                        contractor.AE311 = dataRow.B;
                        contractor.AE311Specified = true;
                    }
                    if (!dataRow.XC() && dataRow.U.Length == 10 && !dataRow.ZC() && dataRow.R.Length == 4)
                    {
                        contractor.AE321 = dataRow.U + JVL.V(16826) + dataRow.R;
                    }
                    if (!dataRow.GC() && dataRow.Z.Length > 5)
                    {
                        contractor.AE331 = dataRow.Z;
                    }
                    if (!dataRow.DC() && dataRow.N.Length == 8)
                    {
                        contractor.AE341 = ZLY(dataRow.N);
                    }
                    contractors[contractorCount++] =
                        contractor;
                }
                if (dataRow.KY <= 0.0)
                {
                    continue;
                }
                var merchant = new TP1DDeclarationFormulaire_TP1DTP1D_Commercants_EauxUsées_Formulaire_2();
                merchant.AE441 = string.Format(JVL.V(3209), dataRow.KY);
                merchant.AE441Specified = true;
                if (dataRow.PY > 0.0)
                {
                    merchant.AE431 = string.Format(JVL.V(3209), dataRow.PY);
                    merchant.AE431Specified = true;
                }
                if (!dataRow.UF() && dataRow.FY.Length > 2)
                {
                    merchant.AE411 = dataRow.FY;
                }
                if (!dataRow.JF() && dataRow.WY.Length == 10 && !dataRow.TF() && dataRow.LY.Length == 4)
                {
                    merchant.AE421 = dataRow.WY + JVL.V(16826) + dataRow.LY;
                }
                merchants[merchantCount++] = merchant;
            }
            if (contractorCount > 0)
            {
                form.TP1D_Entrepreneurs_EauxUsées_Formulaire_2 = new TP1DDeclarationFormulaire_TP1DTP1D_Entrepreneurs_EauxUsées_Formulaire_2[contractorCount];
                for (var i = 0; i < contractorCount; i++)
                {
                    form.TP1D_Entrepreneurs_EauxUsées_Formulaire_2[i] = contractors[i];
                }
            }
            if (merchantCount <= 0)
            {
                return;
            }
            form.TP1D_Commercants_EauxUsées_Formulaire_2 = new TP1DDeclarationFormulaire_TP1DTP1D_Commercants_EauxUsées_Formulaire_2[merchantCount];
            for (var i = 0; i < merchantCount; i++)
            {
                form.TP1D_Commercants_EauxUsées_Formulaire_2[i] = merchants[i];
            }
        }
    }
}
