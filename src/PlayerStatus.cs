/*
 * Keeps the player's points, accumulations, buffs, status, per-class arrays, equipment and avatar
 * inside one value object, with a single-slot stash. SaveCache moves the live values aside and
 * starts an empty set. LoadCache puts the stashed set back and empties the slot. Every property
 * reads and writes whichever PlayerStatusValue is live, so after SaveCache the properties read
 * null until set again.
 */
using Definition;
using System.Collections.Generic;
using UnityEngine;

public class PlayerStatus
{
    /// <summary>
    /// Bundles every cached field so the whole set can be swapped by replacing one reference.
    /// </summary>
    public class PlayerStatusValue
    {
        public Parameter.Player.Point PointCurrent { get; set; }

        public Parameter.Player.Point PointMaximum { get; set; }

        public Parameter.Player.Amass Amass { get; set; }

        public List<Parameter.Player.BuffParameter> BuffList { get; set; }

        public Parameter.Player.Status Status { get; set; }

        public Parameter.Player.Amass[] AmassForClass { get; set; }

        public Parameter.Player.Point[] PointForClass { get; set; }

        public Parameter.Player.Status[] StatusForClass { get; set; }

        public Parameter.Player.Equipment Equipment { get; set; }

        public Parameter.Player.Avatar Avatar { get; set; }
    }

    // キャッシュ可能な値
    private PlayerStatusValue mainValue = new PlayerStatusValue();

    // 退避してある値
    private PlayerStatusValue cacheValue = null;

    public Parameter.Player.Point PointCurrent
    {
        set { this.mainValue.PointCurrent = value;  }
        get { return this.mainValue.PointCurrent;   }
    }

    public Parameter.Player.Point PointMaximum
    {
        set { this.mainValue.PointMaximum = value;  }
        get { return this.mainValue.PointMaximum;   }
    }

    public Parameter.Player.Amass Amass
    {
        set { this.mainValue.Amass = value; }
        get { return this.mainValue.Amass;  }
    }

    public List<Parameter.Player.BuffParameter> BuffList
    {
        set { this.mainValue.BuffList = value;  }
        get { return this.mainValue.BuffList;   }
    }

    public Parameter.Player.Status Status
    {
        set { this.mainValue.Status = value;    }
        get { return this.mainValue.Status;     }
    }

    public Parameter.Player.Amass[] AmassForClass
    {
        set { this.mainValue.AmassForClass = value; }
        get { return this.mainValue.AmassForClass;  }
    }

    public Parameter.Player.Point[] PointForClass
    {
        set { this.mainValue.PointForClass = value; }
        get { return this.mainValue.PointForClass;  }
    }

    public Parameter.Player.Status[] StatusForClass
    {
        set { this.mainValue.StatusForClass = value; }
        get { return this.mainValue.StatusForClass;  }
    }

    public Parameter.Player.Equipment Equipment
    {
        set { this.mainValue.Equipment = value; }
        get { return this.mainValue.Equipment;  }
    }

    public Parameter.Player.Avatar Avatar
    {
        set { this.mainValue.Avatar = value;    }
        get { return this.mainValue.Avatar;     }
    }
    /// <summary>
    /// メインの値をキャッシュに退避します。
    /// </summary>
    public void SaveCache()
    {
        // The live object itself is moved, not copied; a second SaveCache before LoadCache
        // overwrites the stash, and the earlier values are lost to this class.
        this.cacheValue = this.mainValue;
        this.mainValue = new PlayerStatusValue();
    }

    /// <summary>
    /// メインの値をキャッシュから復元します。
    /// </summary>
    /// <returns>キャッシュが有効だったら真</returns>
    public bool LoadCache()
    {
        var result = false;

        if (this.IsEnableCache() == true) {

            // Restores the exact object that was saved, discarding whatever was written since
            // SaveCache; clearing cacheValue makes a second LoadCache return false and change
            // nothing.
            this.mainValue  = this.cacheValue;
            this.cacheValue = null;
            result = true;
        }

        return result;
    }

    /// <summary>
    /// キャッシュが有効がどうか取得します
    /// </summary>
    /// <returns>キャッシュが有効だったら真</returns>
    public bool IsEnableCache()
    {
        // The cache counts as valid only while a saved object is waiting, so LoadCache without a
        // prior SaveCache returns false.
        return this.cacheValue != null;
    }
}
