/*
 * Models a pretender whose type selects a row in parallel lookup tables in sPretenderData. Callers
 * set path levels, dominion and scale positions, then call GetPretCost to recompute the pretender,
 * magic, dominion and scale costs and their total. The cost properties keep their old values until
 * GetPretCost runs again. GetTypeName and GetPretCost find the table row the same way, by scanning
 * typeNum for type.
 */
#region usings
using System;

using PretenderData;
#endregion

public class CPretender
{
    #region variables
    private int type;
    private int dominion;
    private int awakeStatus;
    private int pCost;
    private int mCost;
    private int dCost;
    private int sCost;
    private int totCost;
    private string name;
    private string typeName;
    /// <summary>
    /// Eight path levels indexed by eMagicSkill cast to int, and six scale positions that SetScales
    /// keeps between -3 and 3.
    /// </summary>
    private int[] magicSkill = new int[8];
    private int[] scales = new int[6];
    #endregion
    #region "constructor"
    public CPretender()
    {
    }
    #endregion
    #region metodos
    //updates pretender path skills
    public void ChangePath(eMagicSkill path, int changeAmount)
    {
        // Overwrites the level with changeAmount rather than adding to it.
        magicSkill[(int)path] = changeAmount;
    }

    public string GetTypeName()
    {
        int i = 0;

        // Row 0 is used when type matches the first entry; otherwise the scan moves forward until
        // it finds type.
        if (type != sPretenderData.typeNum[0])
        {
            while (type != sPretenderData.typeNum[i])
            {
                i++;
            }
        }
        return sPretenderData.typeName[i];
    }

    public void SetScales(int index, int value)
    {
        // Raw values 255, 254 and 253 become 1, 2 and 3, and 1, 2 and 3 become -1, -2 and -3.
        // Anything else, including 0, becomes 0. For example, 254 is stored as 2.
        if (value == 255)
            value = 1;
        else if (value == 254)
            value = 2;
        else if (value == 253)
            value = 3;
        else if (value == 1)
            value = -1;
        else if (value == 2)
            value = -2;
        else if (value == 3)
            value = -3;
        else
            value = 0;

        scales[index] = value;
    }

    //Evaluates and updates pretender's costs
    public void GetPretCost()
    {
        int i;
        int skillIndex = 0;

        if (type != sPretenderData.typeNum[0])
        {
            while (type != sPretenderData.typeNum[skillIndex])
            {
                skillIndex++;
            }
        }

        pCost = sPretenderData.initialCost[skillIndex];

        mCost = 0;
        for (i = 0; i < 8; i++)
        {
            if (sPretenderData.initialMagic[skillIndex, i] > 0)
            {
                // For a path the type starts with, each level k above the starting level costs
                // k*8. Three extra levels cost 24+16+8=48.
                if (magicSkill[i] - sPretenderData.initialMagic[skillIndex, i] > 0)
                {
                    int j;
                    for (j = (magicSkill[i] - sPretenderData.initialMagic[skillIndex, i]); j > 0; j--)
                        mCost += j * 8;
                }
            }
            else if (magicSkill[i] != 0)
            {
                // A path the type lacks costs newPathCost for its first level, plus j*8 for each
                // level j from 2 up to dif. With dif 3 this is newPathCost+24+16.
                int dif = magicSkill[i] - sPretenderData.initialMagic[skillIndex, i];
                int newCost = mCost + sPretenderData.newPathCost[skillIndex];

                mCost += sPretenderData.newPathCost[skillIndex];

                if (dif > 1)
                {
                    int j;
                    for (j = dif; j > 1; j--)
                        newCost += j * 8;

                    mCost = newCost;
                }
            }
        }

        dCost = 0;
        // Each step of dominion above the starting value costs 7 times its step number. Two steps
        // cost 14+7=21.
        int domAmount = dominion - sPretenderData.initialDom[skillIndex];
        if (domAmount > 0)
        {
            int j;
            int domPercent = domAmount * 7;
            for (j = domAmount; j > 0; j--)
            {
                dCost += domPercent;
                domPercent = domPercent - 7;
            }
        }

        sCost = 0;
        for (i = 0; i < 6; i++)
        {
            // Scale 2 always lowers the cost by 40 per step in either direction. The other scales
            // add 40 per positive step and refund 40 per negative step.
            if (i == 2)
                if (scales[2] > 0)
                    sCost -= scales[2] * 40;
                else sCost += scales[2] * 40;
            else
                sCost += scales[i] * 40;
        }

        totCost = sCost + dCost + mCost + pCost;
    }
    #endregion
    #region properties
    public int Dominion
    {
        get { return dominion; }
        set { dominion = value; }
    }
    public int PretCost
    {
        get { return pCost; }
        set { pCost = value; }
    }
    public int MagicCost
    {
        get { return mCost; }
        set { mCost = value; }
    }
    public int DomCost
    {
        get { return dCost; }
        set { dCost = value; }
    }
    public int ScaleCost
    {
        get { return sCost; }
        set { sCost = value; }
    }
    public int TotalCost
    {
        get { return totCost; }
        set { totCost = value; }
    }
    public int Type
    {
        get { return type; }
        set { type = value; }
    }
    public int AwakeStatus
    {
        get { return awakeStatus; }
        set { awakeStatus = value; }
    }
    public string Name
    {
        get { return name; }
        set { name = value; }
    }
    public int[] MagicSkill
    {
        get { return magicSkill; }
        set { magicSkill = value; }
    }
    public int[] Scales
    {
        get { return scales; }
    }
    #endregion
}
