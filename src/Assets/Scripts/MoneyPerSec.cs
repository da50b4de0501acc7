/*
 * Pays the job's per-second income in tenths. The first Update starts AutoTick once, and every 0.1
 * s it adds a tenth of jobManager.tickValue to statManager.money and global.totalMoneyEarned.
 * Update also redraws the rate each frame.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine.UI;
using UnityEngine;

public class MoneyPerSec : MonoBehaviour
{
    public Text mpsDisplay;
    public StatManager statManager;
    public JobManager jobManager;
    
    public GlobalScript global;
    public bool moneyStart;

    private void Awake()
    {
        moneyStart = true;
    }

    private void MoneyStart()
    {
        StartCoroutine(AutoTick());
        moneyStart = false;
    }

    void Update()
    {
        if (moneyStart)
        {
            MoneyStart();
        }
        mpsDisplay.text = CurrencyConverter.Instance.GetCurrencyIntoString(GetMoneyPerSec(), isTimeString: false);
    }

    public float GetMoneyPerSec()
    {
        return jobManager.tickValue;
    }

    IEnumerator AutoTick()
    {
        while (true)
        {
            AutoGoldPerSec();
            yield return new WaitForSeconds(0.1f);
        }
    }

    public void AutoGoldPerSec()
    {
        // Ten ticks a second at a tenth each add up to tickValue per second, so tickValue 50 gives
        // 5 per tick.
        statManager.money += GetMoneyPerSec() / 10;
        global.totalMoneyEarned += GetMoneyPerSec() / 10;
    }
}
